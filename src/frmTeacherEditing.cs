using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace SchoolTimeTable
{
    /// <summary>
    /// Time Table > Manual Generation > Teacher Wise: a teacher's timetable as days by periods, where
    /// periods are placed from the allotments left, moved or swapped, removed, locked and blocked
    /// by hand.
    /// A row's Tag holds its day id, a cell's Tag the slot of its period (null when free).
    /// </summary>
    public partial class frmTeacherEditing : Form
    {
        /// <summary>
        /// The period picked to move, until Move is pressed again on where it goes.
        /// </summary>
        TimeTableInfo infoMoveSource;

        public frmTeacherEditing()
        {
            InitializeComponent();
        }

        private void frmTeacherEditing_Load(object sender, EventArgs e)
        {
            TeacherSP objTeacherSP = new TeacherSP();
            DataTable dtbl = objTeacherSP.ViewTeacherListForTeacherEdit();
            cmbTeacher.DataSource = dtbl;
            cmbTeacher.DisplayMember = dtbl.Columns[1].ToString();
            cmbTeacher.ValueMember = dtbl.Columns[0].ToString();
            cmbTeacher.SelectedIndex = -1;
            cmbTeacher.SelectedIndexChanged += new EventHandler(cmbTeacher_SelectedIndexChanged);
        }

        private void cmbTeacher_SelectedIndexChanged(object sender, EventArgs e)
        {
            infoMoveSource = null;
            FillTimetable();
        }

        public void FillTimetable()
        {
            dgvTimetable.Rows.Clear();
            dgvTimetable.Columns.Clear();
            dgvAllotment.DataSource = null;
            lblStatus.Text = "";
            if (cmbTeacher.SelectedIndex == -1)
            {
                return;
            }
            string strTeacherId = cmbTeacher.SelectedValue.ToString();
            TimeTableSP objTimeTableSP = new TimeTableSP();
            DaysSP objDaysSP = new DaysSP();
            DataTable dtblDays = objDaysSP.DaysViewAll();
            int inMax = 0;
            foreach (DataRow drDay in dtblDays.Rows)
            {
                inMax = Math.Max(inMax, objTimeTableSP.MaxOfPeriodNoByDayAndTeacherIDs(strTeacherId, drDay.ItemArray[0].ToString()));
            }
            dgvTimetable.Columns.Add("colDay", "Day");
            for (int inPeriod = 1; inPeriod <= inMax; inPeriod++)
            {
                dgvTimetable.Columns.Add("colPeriod" + inPeriod, inPeriod.ToString());
            }
            foreach (DataRow drDay in dtblDays.Rows)
            {
                string strDayId = drDay.ItemArray[0].ToString();
                int inDayPeriods = objTimeTableSP.MaxOfPeriodNoByDayAndTeacherIDs(strTeacherId, strDayId);
                if (inDayPeriods == 0)
                {
                    continue;
                }
                int i = dgvTimetable.Rows.Add();
                DataGridViewRow gridRow = dgvTimetable.Rows[i];
                gridRow.Tag = strDayId;
                gridRow.Cells[0].Value = drDay.ItemArray[1].ToString();
                for (int inPeriod = 1; inPeriod <= inMax; inPeriod++)
                {
                    DataGridViewCell cell = gridRow.Cells[inPeriod];
                    DataTable dtblSlot = objTimeTableSP.ViewTeacherTimetableofSinglePeriod(strTeacherId, strDayId, inPeriod);
                    if (dtblSlot.Rows.Count == 0)
                    {
                        cell.Style.BackColor = Color.DarkGray;
                        continue;
                    }
                    TimeTableInfo infoSlot = objTimeTableSP.TimetableView(dtblSlot.Rows[0].ItemArray[0].ToString());
                    if (infoSlot.AllotmentId != "")
                    {
                        cell.Tag = infoSlot;
                        cell.Value = TimetableGrid.Join(dtblSlot, delegate(DataRow dr) { return dr[1] + " - " + dr[3]; });
                        if (infoSlot.Lock)
                        {
                            cell.Style.BackColor = Color.LightGray;
                        }
                    }
                    else if (infoSlot.Block)
                    {
                        cell.Value = "Blocked";
                        cell.Style.BackColor = Color.MistyRose;
                    }
                }
            }
            AllotmentSP objAllotmentSP = new AllotmentSP();
            dgvAllotment.DataSource = objAllotmentSP.ViewAllotmentForTeacherEdit(strTeacherId);
            dgvAllotment.Columns[0].Visible = false;
        }

        /// <summary>
        /// The period of the current cell, false when the cell is not a period of the teacher.
        /// </summary>
        private bool CurrentPeriod(out string strDayId, out int inPeriod)
        {
            strDayId = "";
            inPeriod = 0;
            DataGridViewCell cell = dgvTimetable.CurrentCell;
            if (cell == null || cell.ColumnIndex == 0 || cell.Style.BackColor == Color.DarkGray)
            {
                return false;
            }
            strDayId = dgvTimetable.Rows[cell.RowIndex].Tag.ToString();
            inPeriod = cell.ColumnIndex;
            return true;
        }

        private void btnPlace_Click(object sender, EventArgs e)
        {
            string strDayId;
            int inPeriod;
            if (!CurrentPeriod(out strDayId, out inPeriod) || dgvTimetable.CurrentCell.Tag != null || dgvAllotment.CurrentRow == null)
            {
                MessageBox.Show("Select a free period and an allotment", "Welnetor edutimer demo", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            var lstSet = TimetableEditing.SetOfAllotment(dgvAllotment.CurrentRow.Cells[0].Value.ToString());
            if (!TimetableEditing.CanPlace(lstSet, strDayId, inPeriod))
            {
                MessageBox.Show("The teacher or the class is not free in that period", "Welnetor edutimer demo", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            TimetableEditing.Place(lstSet, strDayId, inPeriod, lstSet.Count > 1);
            FillTimetable();
        }

        /// <summary>
        /// The first press picks the period to move, the second where it goes: a free period, or
        /// one it swaps with.
        /// </summary>
        private void btnMove_Click(object sender, EventArgs e)
        {
            string strDayId;
            int inPeriod;
            if (!CurrentPeriod(out strDayId, out inPeriod))
            {
                return;
            }
            if (infoMoveSource == null)
            {
                infoMoveSource = (TimeTableInfo)dgvTimetable.CurrentCell.Tag;
                lblStatus.Text = infoMoveSource == null ? "" : "Select where it goes and press Move";
                return;
            }
            string strRefused = TimetableEditing.Move(infoMoveSource, (TimeTableInfo)dgvTimetable.CurrentCell.Tag, strDayId, inPeriod);
            infoMoveSource = null;
            FillTimetable();
            if (strRefused != "")
            {
                MessageBox.Show(strRefused, "Welnetor edutimer demo", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void btnRemove_Click(object sender, EventArgs e)
        {
            string strDayId;
            int inPeriod;
            if (CurrentPeriod(out strDayId, out inPeriod) && dgvTimetable.CurrentCell.Tag != null)
            {
                TimetableEditing.Remove((TimeTableInfo)dgvTimetable.CurrentCell.Tag);
                FillTimetable();
            }
        }

        private void btnLock_Click(object sender, EventArgs e)
        {
            string strDayId;
            int inPeriod;
            if (CurrentPeriod(out strDayId, out inPeriod) && dgvTimetable.CurrentCell.Tag != null)
            {
                TimeTableInfo infoSlot = (TimeTableInfo)dgvTimetable.CurrentCell.Tag;
                TimetableEditing.Lock(infoSlot, !infoSlot.Lock);
                FillTimetable();
            }
        }

        /// <summary>
        /// Blocks a free period of the teacher, or frees a blocked one: generation and placing
        /// leave a blocked period empty.
        /// </summary>
        private void btnBlock_Click(object sender, EventArgs e)
        {
            string strDayId;
            int inPeriod;
            if (CurrentPeriod(out strDayId, out inPeriod) && dgvTimetable.CurrentCell.Tag == null)
            {
                TimeTableSP objTimeTableSP = new TimeTableSP();
                objTimeTableSP.TimetableBlockEdit(cmbTeacher.SelectedValue.ToString(), strDayId, inPeriod, dgvTimetable.CurrentCell.Value == null);
                FillTimetable();
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
