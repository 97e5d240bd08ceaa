/*
 * Fills a read-only grid with the teacher list from TeacherViewAllByNames as soon as the form
 * loads. There is no selector, so the list changes only when the form is opened again. Export
 * sends the grid to ExportToExcel.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace SchoolTimeTable
{
    /// <summary>
    /// Reports > Teachers Address Details: every teacher's address, phone and e-mail.
    /// </summary>
    public partial class rptTeacherAddress : Form
    {
        public rptTeacherAddress()
        {
            InitializeComponent();
        }

        private void rptTeacherAddress_Load(object sender, EventArgs e)
        {
            ShowReport();
        }

        public void ShowReport()
        {
            TeacherSP objTeacherSP = new TeacherSP();
            // The table is bound as returned, so its columns become the grid's columns.
            dgvReport.DataSource = objTeacherSP.TeacherViewAllByNames();
        }

        private void btnExport_Click(object sender, EventArgs e)
        {
            ExportToExcel objExportToExcel = new ExportToExcel();
            objExportToExcel.ExportExcel(dgvReport, "Teachers Address Details", "xls");
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
