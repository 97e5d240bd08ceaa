/*
 * Lets the user pick a class and then shows that class's allotments in a grid, with its class
 * charge in the label below. The class list is bound on load, and the report is built only once a
 * class is chosen. Export hands the grid as it is shown to ExportToExcel.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace SchoolTimeTable
{
    /// <summary>
    /// Reports > Work Allotment Details for Class: the allotments of a class and its class charge.
    /// </summary>
    public partial class rptClassAllotment : Form
    {
        public rptClassAllotment()
        {
            InitializeComponent();
        }

        private void rptClassAllotment_Load(object sender, EventArgs e)
        {
            DataTable dtblcmbClass = new DivisionSP().DivisionViewAll();
            cmbClass.DataSource = dtblcmbClass;
            // The third column is shown and the first is used as the key passed to the report
            // queries.
            cmbClass.DisplayMember = dtblcmbClass.Columns[2].ToString();
            cmbClass.ValueMember = dtblcmbClass.Columns[0].ToString();
            // The selection is reset before the handler is attached, so nothing is queried until
            // the user picks a class.
            cmbClass.SelectedIndex = -1;
            cmbClass.SelectedIndexChanged += new EventHandler(Selector_SelectedIndexChanged);
        }

        private void Selector_SelectedIndexChanged(object sender, EventArgs e)
        {
            ShowReport();
        }

        public void ShowReport()
        {
            // With no class chosen, the grid and label keep whatever they last showed.
            if (cmbClass.SelectedIndex == -1)
            {
                return;
            }
            AllotmentSP objAllotmentSP = new AllotmentSP();
            string strDivisionId = cmbClass.SelectedValue.ToString();
            dgvReport.DataSource = objAllotmentSP.ReportAllotmentViewByDivisionId(strDivisionId);
            lblInfo.Text = "Class charge: " + objAllotmentSP.ChargeBasedOnDivision(strDivisionId);
        }

        private void btnExport_Click(object sender, EventArgs e)
        {
            ExportToExcel objExportToExcel = new ExportToExcel();
            objExportToExcel.ExportExcel(dgvReport, "Work Allotment Details for Class", "xls");
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
