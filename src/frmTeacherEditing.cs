/*
 * Shows one teacher's timetable as a grid of days by periods, next to a grid of that teacher's
 * allotments, and applies hand edits to it. Choosing a teacher rebuilds both grids from storage.
 * Each button hands the grid's current cell to a TimetableEditing helper, or to the block store
 * call for Block, and then rebuilds the grids so they show what was stored. The only state kept
 * between clicks is the period picked for a move, which survives rebuilds and is dropped when the
 * teacher changes.
 */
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
            // Clearing the selection before the handler is attached means loading never fills the
            // grid; it stays empty until a teacher is picked.
            cmbTeacher.SelectedIndex = -1;
            cmbTeacher.SelectedIndexChanged += new EventHandler(cmbTeacher_SelectedIndexChanged);
        }

        private void cmbTeacher_SelectedIndexChanged(object sender, EventArgs e)
        {
            // A move picked for the previous teacher must not be finished against the new
            // teacher's grid.
            infoMoveSource = null;
            FillTimetable();
        }

        public void FillTimetable()
        {
            // Everything is cleared first, so with no teacher selected the form is left empty
            // rather than showing the last teacher.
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
            // Columns must exist before rows are added, so the widest day is found first. For
            // example, if Monday's highest period is 6 and Tuesday's is 8, the columns are Day and
            // 1 to 8, and Monday's periods 7 and 8 find no slot and turn dark gray.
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
                // A day with no periods for this teacher gets no row.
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
                    // Only the slot's first row is read for its id; the cell text still joins
                    // every row, as "column 1 - column 3" for each.
                    TimeTableInfo infoSlot = objTimeTableSP.TimetableView(dtblSlot.Rows[0].ItemArray[0].ToString());
                    // An empty allotment id means nothing is placed there, so such a cell keeps a
                    // null Tag; the Block button depends on this.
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
            // Set after binding, because the columns only exist once the data source is assigned.
            dgvAllotment.Columns[0].Visible = false;
        }

        private void btnPlace_Click(object sender, EventArgs e)
        {
            TimetableEditing.PlaceSelected(dgvTimetable, dgvAllotment);
            FillTimetable();
        }

        private void btnMove_Click(object sender, EventArgs e)
        {
            // The grid is rebuilt only when the helper returns true, so a click that just picks
            // the source leaves the grid as it is.
            if (TimetableEditing.MoveSelected(dgvTimetable, ref infoMoveSource, lblStatus))
            {
                FillTimetable();
            }
        }

        private void btnRemove_Click(object sender, EventArgs e)
        {
            // One helper serves both buttons: true removes, false locks.
            TimetableEditing.RemoveOrLockSelected(dgvTimetable, true);
            FillTimetable();
        }

        private void btnLock_Click(object sender, EventArgs e)
        {
            TimetableEditing.RemoveOrLockSelected(dgvTimetable, false);
            FillTimetable();
        }

        /// <summary>
        /// Blocks a free period of the teacher, or frees a blocked one: generation and placing
        /// leave a blocked period empty.
        /// </summary>
        private void btnBlock_Click(object sender, EventArgs e)
        {
            string strDayId;
            int inPeriod;
            // CurrentPeriod is checked first, so the current cell's Tag is read only when it
            // reports a period; a null Tag rules out cells holding a placed allotment.
            if (TimetableEditing.CurrentPeriod(dgvTimetable, out strDayId, out inPeriod) && dgvTimetable.CurrentCell.Tag == null)
            {
                TimeTableSP objTimeTableSP = new TimeTableSP();
                // A cell with no text passes true, to block it; a cell showing "Blocked" passes
                // false, to free it.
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
