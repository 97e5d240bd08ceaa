/*
 * Shows every teacher's whole week in one read-only grid, with each period cell holding the name
 * of the class taught. Class names come from DivisionViewAll here, not from ClassDivisions as in
 * the class-wise reports. FillWhole is given the teacher lookup with "Teacher ID" as its column
 * name.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace SchoolTimeTable
{
    /// <summary>
    /// Reports > Whole Teacher Timetable without Subject: every teacher's week, each period's class.
    /// </summary>
    public partial class rptWholeTeacherTimetable1 : Form
    {
        public rptWholeTeacherTimetable1()
        {
            InitializeComponent();
        }

        private void rptWholeTeacherTimetable1_Load(object sender, EventArgs e)
        {
            ShowReport();
        }

        public void ShowReport()
        {
            Dictionary<string, string> dicClasses = TimetableGrid.Names(new DivisionSP().DivisionViewAll(), 0, 2);
            Dictionary<string, string> dicTeachers = TimetableGrid.Names(new TeacherSP().TeacherViewAllByOrderNo(), 0, 2);
            // A Division ID missing from dicClasses throws KeyNotFoundException while the grid is
            // filling.
            TimetableGrid.FillWhole(dgvReport, "Teacher", dicTeachers, "Teacher ID", delegate(DataRow dr) { return dicClasses[dr["Division ID"].ToString()]; });
        }

        private void btnExport_Click(object sender, EventArgs e)
        {
            ExportToExcel objExportToExcel = new ExportToExcel();
            objExportToExcel.ExportExcel(dgvReport, "Whole Teacher Timetable without Subject", "xls");
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
