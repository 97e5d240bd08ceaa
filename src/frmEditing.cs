using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace SchoolTimeTable
{
    /// <summary>
    /// Time Table > Manual Generation > Class Wise: a class's timetable as days by periods, where
    /// periods are placed from the allotments left, moved or swapped, removed and locked by hand.
    /// A row's Tag holds its day id, a cell's Tag the slot of its period (null when free).
    /// </summary>
    public partial class frmEditing : Form
    {
        /// <summary>
        /// The period picked to move, until Move is pressed again on where it goes.
        /// </summary>
        TimeTableInfo infoMoveSource;

        public frmEditing()
        {
            InitializeComponent();
        }

        private void frmEditing_Load(object sender, EventArgs e)
        {
            DivisionSP objDivisionSP = new DivisionSP();
            DataTable dtbl = objDivisionSP.DivisionViewAll();
            cmbClass.DataSource = dtbl;
            cmbClass.DisplayMember = dtbl.Columns[2].ToString();
            cmbClass.ValueMember = dtbl.Columns[0].ToString();
            cmbClass.SelectedIndex = -1;
            cmbClass.SelectedIndexChanged += new EventHandler(cmbClass_SelectedIndexChanged);
        }

        private void cmbClass_SelectedIndexChanged(object sender, EventArgs e)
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
            if (cmbClass.SelectedIndex == -1)
            {
                return;
            }
            string strDivisionId = cmbClass.SelectedValue.ToString();
            TimeTableSP objTimeTableSP = new TimeTableSP();
            RoomDaySettingsSP objRoomDaySettingsSP = new RoomDaySettingsSP();
            DaysSP objDaysSP = new DaysSP();
            DataTable dtblDays = objRoomDaySettingsSP.ViewAllDaysBasedOnDivisionID(strDivisionId);
            int inMax = 0;
            foreach (DataRow drDay in dtblDays.Rows)
            {
                inMax = Math.Max(inMax, int.Parse(drDay.ItemArray[1].ToString()));
            }
            dgvTimetable.Columns.Add("colDay", "Day");
            for (int inPeriod = 1; inPeriod <= inMax; inPeriod++)
            {
                dgvTimetable.Columns.Add("colPeriod" + inPeriod, inPeriod.ToString());
            }
            foreach (DataRow drDay in dtblDays.Rows)
            {
                string strDayId = drDay.ItemArray[3].ToString();
                int i = dgvTimetable.Rows.Add();
                DataGridViewRow gridRow = dgvTimetable.Rows[i];
                gridRow.Tag = strDayId;
                gridRow.Cells[0].Value = objDaysSP.DaysView(strDayId).DayName;
                for (int inPeriod = 1; inPeriod <= inMax; inPeriod++)
                {
                    DataGridViewCell cell = gridRow.Cells[inPeriod];
                    if (inPeriod > int.Parse(drDay.ItemArray[1].ToString()))
                    {
                        cell.Style.BackColor = Color.DarkGray;
                        continue;
                    }
                    DataTable dtblSlot = objTimeTableSP.ViewClassTimetableofSinglePeriod(strDivisionId, strDayId, inPeriod);
                    if (dtblSlot.Rows.Count > 0)
                    {
                        TimeTableInfo infoSlot = objTimeTableSP.TimetableView(dtblSlot.Rows[0].ItemArray[0].ToString());
                        cell.Tag = infoSlot;
                        cell.Value = TimetableGrid.Join(dtblSlot, delegate(DataRow dr) { return dr[1] + " (" + dr[2] + ")"; });
                        if (infoSlot.Lock)
                        {
                            cell.Style.BackColor = Color.LightGray;
                        }
                    }
                }
            }
            AllotmentSP objAllotmentSP = new AllotmentSP();
            dgvAllotment.DataSource = objAllotmentSP.ViewAllotmentForClassEdit(strDivisionId);
            dgvAllotment.Columns[0].Visible = false;
        }

        /// <summary>
        /// The period of the current cell, false when the cell is not a period of the class.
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

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
