/*
 * Shows every class's whole week in one read-only grid, with each period cell holding a subject
 * name. Load builds the class and subject name lookups and passes them, with "Division ID" as the
 * column name, to TimetableGrid.FillWhole. Export then writes the grid as it was filled.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace SchoolTimeTable
{
    /// <summary>
    /// Reports > Whole Class Timetable without Teacher: every class's week, each period's subject.
    /// </summary>
    public partial class rptWholeClassTimetable1 : Form
    {
        public rptWholeClassTimetable1()
        {
            InitializeComponent();
        }

        private void rptWholeClassTimetable1_Load(object sender, EventArgs e)
        {
            ShowReport();
        }

        public void ShowReport()
        {
            Dictionary<string, string> dicClasses = TimetableGrid.Names(TimetableGrid.ClassDivisions(), 0, 2);
            Dictionary<string, string> dicSubjects = TimetableGrid.Names(new SubjectSP().SubjectViewAll(), 0, 1);
            // The delegate turns one timetable row into its cell text. A Subject ID with no entry
            // in dicSubjects makes the dictionary indexer throw KeyNotFoundException while the
            // grid fills.
            TimetableGrid.FillWhole(dgvReport, "Class", dicClasses, "Division ID", delegate(DataRow dr) { return dicSubjects[dr["Subject ID"].ToString()]; });
        }

        private void btnExport_Click(object sender, EventArgs e)
        {
            ExportToExcel objExportToExcel = new ExportToExcel();
            objExportToExcel.ExportExcel(dgvReport, "Whole Class Timetable without Teacher", "xls");
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
