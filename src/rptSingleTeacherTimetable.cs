/*
 * Shows one teacher's week as a grid. The teacher list is loaded into the combo box, and picking a
 * teacher rebuilds the grid through TimetableGrid.Fill. Fill is given two callbacks: one gives the
 * highest period number for a day, and the other gives the text for a single period. Export hands
 * the grid to ExportToExcel.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace SchoolTimeTable
{
    /// <summary>
    /// Reports > Single Teacher Timetable: a teacher's week, each period's class and subject.
    /// </summary>
    public partial class rptSingleTeacherTimetable : Form
    {
        public rptSingleTeacherTimetable()
        {
            InitializeComponent();
        }

        private void rptSingleTeacherTimetable_Load(object sender, EventArgs e)
        {
            DataTable dtblcmbTeacher = new TeacherSP().TeacherViewAll();
            cmbTeacher.DataSource = dtblcmbTeacher;
            cmbTeacher.DisplayMember = dtblcmbTeacher.Columns[1].ToString();
            cmbTeacher.ValueMember = dtblcmbTeacher.Columns[0].ToString();
            // The selection is cleared before the handler is attached on the next line, so binding
            // and clearing the list never run the report; the grid stays empty until a teacher is
            // picked.
            cmbTeacher.SelectedIndex = -1;
            cmbTeacher.SelectedIndexChanged += new EventHandler(Selector_SelectedIndexChanged);
        }

        private void Selector_SelectedIndexChanged(object sender, EventArgs e)
        {
            ShowReport();
        }

        public void ShowReport()
        {
            // Right after load, or when the selection is cleared, no teacher is picked and there
            // is no id to query.
            if (cmbTeacher.SelectedIndex == -1)
            {
                return;
            }
            string strTeacherId = cmbTeacher.SelectedValue.ToString();
            TimeTableSP objTimeTableSP = new TimeTableSP();
            TimetableGrid.Fill(dgvReport, delegate(string strDayId) { return objTimeTableSP.MaxOfPeriodNoByDayAndTeacherIDs(strTeacherId, strDayId); },
                delegate(string strDayId, int inPeriod)
                {
                    // Each row found for this teacher, day and period becomes its column 1 and
                    // column 3 joined by " - ", so values X and Y give "X - Y"; a row whose column
                    // 1 is empty gives empty text.
                    return TimetableGrid.Join(objTimeTableSP.ViewTeacherTimetableofSinglePeriod(strTeacherId, strDayId, inPeriod),
                        delegate(DataRow dr) { return dr[1].ToString() == "" ? "" : dr[1] + " - " + dr[3]; });
                });
        }

        private void btnExport_Click(object sender, EventArgs e)
        {
            ExportToExcel objExportToExcel = new ExportToExcel();
            objExportToExcel.ExportExcel(dgvReport, "Single Teacher Timetable", "xls");
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
