/*
 * Builds a class's weekly timetable grid once a class is picked. TimetableGrid.Fill gets the grid,
 * the class's periods from TimetableGrid.DivisionPeriods, and a callback that yields the text of
 * one cell. The class list is bound from DivisionSP on load with nothing selected, so only a
 * user's pick starts a query.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace SchoolTimeTable
{
    /// <summary>
    /// Reports > Single Class Timetable: a class's week, each period's subject and teacher.
    /// </summary>
    public partial class rptSingleClassTimetable : Form
    {
        public rptSingleClassTimetable()
        {
            InitializeComponent();
        }

        private void rptSingleClassTimetable_Load(object sender, EventArgs e)
        {
            DataTable dtblcmbClass = new DivisionSP().DivisionViewAll();
            cmbClass.DataSource = dtblcmbClass;
            cmbClass.DisplayMember = dtblcmbClass.Columns[2].ToString();
            cmbClass.ValueMember = dtblcmbClass.Columns[0].ToString();
            cmbClass.SelectedIndex = -1;
            cmbClass.SelectedIndexChanged += new EventHandler(Selector_SelectedIndexChanged);
        }

        private void Selector_SelectedIndexChanged(object sender, EventArgs e)
        {
            ShowReport();
        }

        public void ShowReport()
        {
            if (cmbClass.SelectedIndex == -1)
            {
                return;
            }
            // The callback below captures this value, so every cell of one fill uses the same
            // class.
            string strDivisionId = cmbClass.SelectedValue.ToString();
            TimeTableSP objTimeTableSP = new TimeTableSP();
            TimetableGrid.Fill(dgvReport, TimetableGrid.DivisionPeriods(strDivisionId), delegate(string strDayId, int inPeriod)
            {
                // Each call queries one day and period. Each returned row renders as column 1
                // followed by column 2 in brackets, so the values A and B give "A (B)".
                return TimetableGrid.Join(objTimeTableSP.ViewClassTimetableofSinglePeriod(strDivisionId, strDayId, inPeriod),
                    delegate(DataRow dr) { return dr[1] + " (" + dr[2] + ")"; });
            });
        }

        private void btnExport_Click(object sender, EventArgs e)
        {
            ExportToExcel objExportToExcel = new ExportToExcel();
            objExportToExcel.ExportExcel(dgvReport, "Single Class Timetable", "xls");
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
