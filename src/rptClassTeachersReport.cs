/*
 * Lists the class charge teacher of every class in one grid, built on load, and can export that
 * grid through ExportToExcel.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace SchoolTimeTable
{
    /// <summary>
    /// Reports > Class Teachers List: the class charge teacher of each class.
    /// </summary>
    public partial class rptClassTeachersReport : Form
    {
        public rptClassTeachersReport()
        {
            InitializeComponent();
        }

        private void rptClassTeachersReport_Load(object sender, EventArgs e)
        {
            ShowReport();
        }

        public void ShowReport()
        {
            AllotmentSP objAllotmentSP = new AllotmentSP();
            DivisionSP objDivisionSP = new DivisionSP();
            // The table starts with no columns; the first Merge copies the schema of the first
            // class's result. Each later result's rows are added after the earlier ones, in the
            // order the classes are listed. With no classes, the grid is bound to an empty table.
            DataTable dtbl = new DataTable();
            foreach (DataRow dr in objDivisionSP.DivisionViewAll().Rows)
            {
                dtbl.Merge(objAllotmentSP.ReportViewChargeByDivisionId(dr.ItemArray[0].ToString()));
            }
            dgvReport.DataSource = dtbl;
        }

        private void btnExport_Click(object sender, EventArgs e)
        {
            ExportToExcel objExportToExcel = new ExportToExcel();
            objExportToExcel.ExportExcel(dgvReport, "Class Teachers List", "xls");
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
