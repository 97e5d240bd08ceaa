/*
 * Lists, in a read-only grid, what SubstitutionSP returns for the picked date, and refreshes the
 * list on every date change. Load draws the list once for the starting date, and Export hands the
 * grid, as last filled, to ExportToExcel.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace SchoolTimeTable
{
    /// <summary>
    /// Reports > Extra Work Teacher Report: the substitution periods each teacher took on a date.
    /// </summary>
    public partial class rptExtraWork : Form
    {
        public rptExtraWork()
        {
            InitializeComponent();
        }

        private void rptExtraWork_Load(object sender, EventArgs e)
        {
            // The shared handler only reruns ShowReport, so each date change costs one query.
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
            // The date is sent as zero-padded year-month-day text joined by hyphens, not in the
            // picker's Short display form.
            dgvReport.DataSource = objSubstitutionSP.ExtraWorkViewByDate(dtpDate.Value.ToString("yyyy-MM-dd"));
        }

        private void btnExport_Click(object sender, EventArgs e)
        {
            ExportToExcel objExportToExcel = new ExportToExcel();
            objExportToExcel.ExportExcel(dgvReport, "Extra Work Teacher Report", "xls");
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
