/*
 * Builds a lab's weekly grid the same way as the class timetable. The lab picked in the list
 * drives TimetableGrid.Fill, whose per-cell callback asks TimeTableSP for that lab's day and
 * period. The lab list comes from DivisionSP on load and starts with nothing selected.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace SchoolTimeTable
{
    /// <summary>
    /// Reports > Lab Timetable: a lab's week, each period's class, subject and teacher.
    /// </summary>
    public partial class rptSingleLabTimetable : Form
    {
        public rptSingleLabTimetable()
        {
            InitializeComponent();
        }

        private void rptSingleLabTimetable_Load(object sender, EventArgs e)
        {
            DataTable dtblcmbLab = new DivisionSP().ViewAllLabDivisionInRoomCategoryClass();
            cmbLab.DataSource = dtblcmbLab;
            cmbLab.DisplayMember = dtblcmbLab.Columns[0].ToString();
            // Unlike the class lists, the display text here is column 0 and the id is column 1.
            cmbLab.ValueMember = dtblcmbLab.Columns[1].ToString();
            cmbLab.SelectedIndex = -1;
            cmbLab.SelectedIndexChanged += new EventHandler(Selector_SelectedIndexChanged);
        }

        private void Selector_SelectedIndexChanged(object sender, EventArgs e)
        {
            ShowReport();
        }

        public void ShowReport()
        {
            if (cmbLab.SelectedIndex == -1)
            {
                return;
            }
            // This id is handed both to DivisionPeriods for the grid's layout and to each
            // per-period query.
            string strLabId = cmbLab.SelectedValue.ToString();
            TimeTableSP objTimeTableSP = new TimeTableSP();
            TimetableGrid.Fill(dgvReport, TimetableGrid.DivisionPeriods(strLabId), delegate(string strDayId, int inPeriod)
            {
                // Each row renders as column 0, a hyphen, column 1, and then column 2 in brackets,
                // so A, B and C give "A - B (C)".
                return TimetableGrid.Join(objTimeTableSP.ViewLabTimetableofSinglePeriod(strLabId, strDayId, inPeriod),
                    delegate(DataRow dr) { return dr[0] + " - " + dr[1] + " (" + dr[2] + ")"; });
            });
        }

        private void btnExport_Click(object sender, EventArgs e)
        {
            ExportToExcel objExportToExcel = new ExportToExcel();
            objExportToExcel.ExportExcel(dgvReport, "Lab Timetable", "xls");
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
