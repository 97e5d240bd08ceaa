/*
 * Fills a read-only grid with the rows SubstitutionSP gives back for the picked date. It queries
 * once on load and again on each change of the date, and Export passes the grid as it was last
 * filled.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace SchoolTimeTable
{
    /// <summary>
    /// Reports > Leave Teacher Report: the teachers on leave on a date.
    /// </summary>
    public partial class rptLeaveTeacher : Form
    {
        public rptLeaveTeacher()
        {
            InitializeComponent();
        }

        private void rptLeaveTeacher_Load(object sender, EventArgs e)
        {
            // The handler is subscribed in Load rather than in the designer, and the next line
            // supplies the first result for the default date.
            dtpDate.ValueChanged += new EventHandler(Selector_SelectedIndexChanged);
            ShowReport();
        }

        private void Selector_SelectedIndexChanged(object sender, EventArgs e)
        {
            ShowReport();
        }

        public void ShowReport()
        {
            SubstitutionSP objSubstitutionSP = new SubstitutionSP();
            // The date is sent as year-month-day with hyphens and zero padding, so the text does
            // not follow the picker's display format.
            dgvReport.DataSource = objSubstitutionSP.LeaveTeacherViewByDate(dtpDate.Value.ToString("yyyy-MM-dd"));
        }

        private void btnExport_Click(object sender, EventArgs e)
        {
            ExportToExcel objExportToExcel = new ExportToExcel();
            objExportToExcel.ExportExcel(dgvReport, "Leave Teacher Report", "xls");
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
