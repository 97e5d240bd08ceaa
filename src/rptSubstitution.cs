/*
 * Shows the substitutions recorded for the date in the picker. The list is loaded once on load for
 * the picker's starting value and again whenever that date changes.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace SchoolTimeTable
{
    /// <summary>
    /// Reports > Substitution List: who takes which period of which class for whom, on a date.
    /// </summary>
    public partial class rptSubstitution : Form
    {
        public rptSubstitution()
        {
            InitializeComponent();
        }

        private void rptSubstitution_Load(object sender, EventArgs e)
        {
            // The shared handler is wired to the picker's ValueChanged event, so every date change
            // queries again.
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
            // The date is sent as text: a four-digit year, then a two-digit month and day,
            // separated by hyphens. The time of day is dropped.
            dgvReport.DataSource = objSubstitutionSP.SubstitutionViewByDate(dtpDate.Value.ToString("yyyy-MM-dd"));
        }

        private void btnExport_Click(object sender, EventArgs e)
        {
            ExportToExcel objExportToExcel = new ExportToExcel();
            objExportToExcel.ExportExcel(dgvReport, "Substitution List", "xls");
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
