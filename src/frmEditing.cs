/*
 * Shows one class's timetable as a grid rebuilt from the database and edits it through
 * TimetableEditing. Load binds the class list, and only then hooks the selection handler, so
 * binding the list does not fill the grid. FillTimetable clears and rebuilds both grids from
 * stored data, and every edit button calls a helper with the grids and then refills, so the screen
 * shows what was saved. Move takes two clicks, with infoMoveSource carrying the pick between them.
 */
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
            // With no class picked, FillTimetable returns early and leaves both grids empty.
            cmbClass.SelectedIndex = -1;
            // Attached after binding, so setting DataSource and SelectedIndex above does not run
            // it.
            cmbClass.SelectedIndexChanged += new EventHandler(cmbClass_SelectedIndexChanged);
        }

        private void cmbClass_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Drops any pending move, so a period picked in one class is not carried into another.
            infoMoveSource = null;
            FillTimetable();
        }

        public void FillTimetable()
        {
            // Clearing everything first means an empty selection leaves blank grids and no status
            // text.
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
            // inMax is the longest day's period count: days of 6, 7 and 5 periods give 7 period
            // columns.
            int inMax = 0;
            foreach (DataRow drDay in dtblDays.Rows)
            {
                inMax = Math.Max(inMax, int.Parse(drDay.ItemArray[1].ToString()));
            }
            // Column 0 holds the day name, so column index n is period n.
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
                    // Periods past this day's count are greyed and skipped with no lookup; a
                    // 5-period day greys periods 6 and 7.
                    if (inPeriod > int.Parse(drDay.ItemArray[1].ToString()))
                    {
                        cell.Style.BackColor = Color.DarkGray;
                        continue;
                    }
                    DataTable dtblSlot = objTimeTableSP.ViewClassTimetableofSinglePeriod(strDivisionId, strDayId, inPeriod);
                    if (dtblSlot.Rows.Count > 0)
                    {
                        // The first row's id loads the full record kept in the cell's Tag, which
                        // also decides the lock colour.
                        TimeTableInfo infoSlot = objTimeTableSP.TimetableView(dtblSlot.Rows[0].ItemArray[0].ToString());
                        cell.Tag = infoSlot;
                        // The cell text joins every row found for the slot, each shown as its
                        // second column with the third in brackets.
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
            // The first column of the allotment table is hidden from view.
            dgvAllotment.Columns[0].Visible = false;
        }

        private void btnPlace_Click(object sender, EventArgs e)
        {
            TimetableEditing.PlaceSelected(dgvTimetable, dgvAllotment);
            FillTimetable();
        }

        private void btnMove_Click(object sender, EventArgs e)
        {
            // Refills only when MoveSelected returns true; otherwise the grid and the pending pick
            // in infoMoveSource are left as they are.
            if (TimetableEditing.MoveSelected(dgvTimetable, ref infoMoveSource, lblStatus))
            {
                FillTimetable();
            }
        }

        private void btnRemove_Click(object sender, EventArgs e)
        {
            // The same helper serves both buttons: true removes the selected period, false locks
            // it.
            TimetableEditing.RemoveOrLockSelected(dgvTimetable, true);
            FillTimetable();
        }

        private void btnLock_Click(object sender, EventArgs e)
        {
            TimetableEditing.RemoveOrLockSelected(dgvTimetable, false);
            FillTimetable();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
