/*
 * Shows a chosen teacher's allotments in a grid and sums their periods into the label below it.
 * The teacher combo box is filled on load with no selection. Each pick reruns ShowReport, which
 * queries AllotmentSP and rebuilds both the grid and the total.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace SchoolTimeTable
{
    /// <summary>
    /// Reports > Work Allotment Details Checklist for Teachers: the allotments of a teacher and their total.
    /// </summary>
    public partial class rptTeacherAllotment : Form
    {
        public rptTeacherAllotment()
        {
            InitializeComponent();
        }

        private void rptTeacherAllotment_Load(object sender, EventArgs e)
        {
            DataTable dtblcmbTeacher = new TeacherSP().TeacherViewAll();
            cmbTeacher.DataSource = dtblcmbTeacher;
            cmbTeacher.DisplayMember = dtblcmbTeacher.Columns[1].ToString();
            cmbTeacher.ValueMember = dtblcmbTeacher.Columns[0].ToString();
            // The selection is cleared before the handler is attached, so loading the list leaves
            // the grid and the total blank.
            cmbTeacher.SelectedIndex = -1;
            cmbTeacher.SelectedIndexChanged += new EventHandler(Selector_SelectedIndexChanged);
        }

        private void Selector_SelectedIndexChanged(object sender, EventArgs e)
        {
            ShowReport();
        }

        public void ShowReport()
        {
            if (cmbTeacher.SelectedIndex == -1)
            {
                return;
            }
            AllotmentSP objAllotmentSP = new AllotmentSP();
            DataTable dtbl = objAllotmentSP.ReportAllotmentViewByTeacherId(cmbTeacher.SelectedValue.ToString());
            dgvReport.DataSource = dtbl;
            // The total is recomputed from scratch on each pick: rows with 3, 2 and 5 periods give
            // "Total periods: 10", and no rows give 0.
            int inTotal = 0;
            foreach (DataRow dr in dtbl.Rows)
            {
                // int.Parse throws FormatException when a Periods value is not a whole number,
                // including an empty value. The grid is already bound by then, but the label is
                // not updated.
                inTotal = inTotal + int.Parse(dr["Periods"].ToString());
            }
            lblInfo.Text = "Total periods: " + inTotal;
        }

        private void btnExport_Click(object sender, EventArgs e)
        {
            ExportToExcel objExportToExcel = new ExportToExcel();
            objExportToExcel.ExportExcel(dgvReport, "Work Allotment Details Checklist for Teachers", "xls");
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
