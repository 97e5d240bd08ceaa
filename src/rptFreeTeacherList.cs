/*
 * Lists the rows TimeTableSP returns for a chosen day and period, optionally narrowed to one
 * class. Load binds the day list from DaysSP and the class list from DivisionSP, then hooks all
 * three selectors to one handler. Any change in a selector reruns ShowReport, which does nothing
 * until both a day and a period are chosen.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace SchoolTimeTable
{
    /// <summary>
    /// Reports > Free Teachers List: the teachers free in a period of a day; with a class picked, those of the class.
    /// </summary>
    public partial class rptFreeTeacherList : Form
    {
        public rptFreeTeacherList()
        {
            InitializeComponent();
        }

        private void rptFreeTeacherList_Load(object sender, EventArgs e)
        {
            DataTable dtblcmbDay = new DaysSP().DaysViewAll();
            cmbDay.DataSource = dtblcmbDay;
            cmbDay.DisplayMember = dtblcmbDay.Columns[1].ToString();
            cmbDay.ValueMember = dtblcmbDay.Columns[0].ToString();
            // Setting DataSource selects the first row, so the selection is cleared here. The
            // handler is hooked only afterwards, so binding starts no query and the user must pick
            // a day.
            cmbDay.SelectedIndex = -1;
            cmbDay.SelectedIndexChanged += new EventHandler(Selector_SelectedIndexChanged);
            DataTable dtblcmbClass = new DivisionSP().DivisionViewAll();
            cmbClass.DataSource = dtblcmbClass;
            cmbClass.DisplayMember = dtblcmbClass.Columns[2].ToString();
            cmbClass.ValueMember = dtblcmbClass.Columns[0].ToString();
            cmbClass.SelectedIndex = -1;
            cmbClass.SelectedIndexChanged += new EventHandler(Selector_SelectedIndexChanged);
            cmbPeriod.SelectedIndexChanged += new EventHandler(Selector_SelectedIndexChanged);
        }

        private void Selector_SelectedIndexChanged(object sender, EventArgs e)
        {
            ShowReport();
        }

        public void ShowReport()
        {
            // The class is optional but the day and period are not. ShowReport is public, so this
            // guard also covers callers outside the form.
            if (cmbDay.SelectedIndex == -1 || cmbPeriod.SelectedIndex == -1)
            {
                return;
            }
            TimeTableSP objTimeTableSP = new TimeTableSP();
            // With no class picked, an empty id is sent in place of a division id.
            string strDivisionId = cmbClass.SelectedIndex == -1 ? "" : cmbClass.SelectedValue.ToString();
            // The period text is one of the designer's items 1 to 12, so once the guard passes
            // int.Parse succeeds; picking period 3 sends the number 3.
            dgvReport.DataSource = objTimeTableSP.ViewFreeTeacherTimetableByPeriod(strDivisionId, cmbDay.SelectedValue.ToString(), int.Parse(cmbPeriod.Text));
        }

        private void btnExport_Click(object sender, EventArgs e)
        {
            ExportToExcel objExportToExcel = new ExportToExcel();
            objExportToExcel.ExportExcel(dgvReport, "Free Teachers List", "xls");
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
