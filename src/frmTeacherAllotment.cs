/*
 * Edits the allotments of one chosen teacher in a grid and saves them after checking the teacher's
 * limit and each class's limit. ShowDetails fills the grid and resets lstDeletedIds. Rows the user
 * deletes queue their saved ids into that list, and btnSave_Click deletes them only once every
 * check has passed. A beige back colour marks a row as locked, and row deletion, EnteredRows and
 * the save all test that colour. After writing, the save calls SaveTimetable to add the teacher's
 * free slots, then reloads through ShowDetails so new rows carry their ids.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace SchoolTimeTable
{
    /// <summary>
    /// Allotment > Teacher Wise Entry: the teacher's side of the allotments that Class Wise Entry
    /// enters by class. Grid columns: 0 class, 1 subject, 2 periods, 3 charge, 4 lab,
    /// 5 continuous periods, 6 allotment id (empty for a new row). Rows of combined entries and
    /// lab bifurcations are beige, locked and not written here.
    /// </summary>
    public partial class frmTeacherAllotment : Form
    {
        /// <summary>
        /// Allotment ids removed from the grid since the last save or teacher change.
        /// </summary>
        List<string> lstDeletedIds = new List<string>();

        public frmTeacherAllotment()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The grid's column lists are bound before any rows are added, so loaded values have
        /// matching items. The class column is found by position: column 2 is shown and column 0 is
        /// the value. The lab column shows column 0 and stores column 1.
        /// </summary>
        private void frmTeacherAllotment_Load(object sender, EventArgs e)
        {
            DivisionSP objDivisionSP = new DivisionSP();
            DataTable dtblClass = objDivisionSP.DivisionViewAll();
            teacherClass.DataSource = dtblClass;
            teacherClass.DisplayMember = dtblClass.Columns[2].ToString();
            teacherClass.ValueMember = dtblClass.Columns[0].ToString();
            SubjectSP objSubjectSP = new SubjectSP();
            teacherSubject.DataSource = objSubjectSP.SubjectViewAll();
            teacherSubject.DisplayMember = "Subject Name";
            teacherSubject.ValueMember = "Subject ID";
            DataTable dtblLab = objDivisionSP.ViewAllLabDivisionInRoomCategoryClass();
            teacherLab.DataSource = dtblLab;
            teacherLab.DisplayMember = dtblLab.Columns[0].ToString();
            teacherLab.ValueMember = dtblLab.Columns[1].ToString();
            GridComboBoxCell.Attach(dgvTeacherAllotment);
            TeacherSP objTeacherSP = new TeacherSP();
            cmbTeacher.DataSource = objTeacherSP.TeacherViewAll();
            cmbTeacher.DisplayMember = "Teacher Name";
            cmbTeacher.ValueMember = "Teacher ID";
            cmbTeacher.SelectedIndex = -1;
            // The handler is attached after the selection is cleared, so binding the list does not
            // run ShowDetails with no teacher chosen.
            cmbTeacher.SelectedIndexChanged += new EventHandler(cmbTeacher_SelectedIndexChanged);
            // The grid stays disabled until a teacher is picked. ShowDetails enables it.
            dgvTeacherAllotment.Enabled = false;
        }

        private void cmbTeacher_SelectedIndexChanged(object sender, EventArgs e)
        {
            ShowDetails();
        }

        /// <summary>
        /// Loads the teacher's allotments, locks the combined and lab rows, and shows the total.
        /// </summary>
        public void ShowDetails()
        {
            // Clearing the grid and the pending deletions together keeps ids queued for one
            // teacher from being deleted during another teacher's save.
            dgvTeacherAllotment.Rows.Clear();
            lstDeletedIds.Clear();
            lblTotal.Text = "";
            lblCharge.Text = "";
            if (cmbTeacher.SelectedIndex == -1)
            {
                dgvTeacherAllotment.Enabled = false;
                return;
            }
            dgvTeacherAllotment.Enabled = true;
            string strTeacherId = cmbTeacher.SelectedValue.ToString();
            AllotmentSP objAllotmentSP = new AllotmentSP();
            // In each allotment row, column 0 is the id, 1 the class, 2 the subject, 5 the
            // teacher, 6 the lab, 7 the charge, 8 the periods and 10 the continuous count. Columns
            // 3 and 4 mark combined or lab rows.
            foreach (DataRow drow in objAllotmentSP.AllotmentViewByTeacherId(strTeacherId).Rows)
            {
                int i = dgvTeacherAllotment.Rows.Add();
                DataGridViewRow gridRow = dgvTeacherAllotment.Rows[i];
                gridRow.Cells[0].Value = drow.ItemArray[1].ToString();
                gridRow.Cells[1].Value = drow.ItemArray[2].ToString();
                gridRow.Cells[2].Value = drow.ItemArray[8].ToString();
                // The charge is stored raw, as the check box column takes it.
                gridRow.Cells[3].Value = drow.ItemArray[7];
                // An empty lab id becomes null so the combo cell shows nothing, and the save
                // writes "" back for it.
                gridRow.Cells[4].Value = drow.ItemArray[6].ToString() == "" ? null : drow.ItemArray[6].ToString();
                gridRow.Cells[5].Value = drow.ItemArray[10].ToString();
                gridRow.Cells[6].Value = drow.ItemArray[0].ToString();
                if (drow.ItemArray[3].ToString() != "" || drow.ItemArray[4].ToString() != "")
                {
                    gridRow.ReadOnly = true;
                    // The beige colour is the lock marker that UserDeletingRow and EnteredRows
                    // test. Changing it here without changing them would let locked rows be
                    // deleted or rewritten.
                    gridRow.DefaultCellStyle.BackColor = Color.Beige;
                    TextAndImageCell newCell = new TextAndImageCell();
                    newCell.Image = Properties.Resources.lock_iconsmall;
                    // The value is copied before the old cell is removed, so the replacement cell
                    // still shows the continuous count next to its lock image.
                    newCell.Value = gridRow.Cells[5].Value;
                    newCell.XPos = 75;
                    newCell.YPos = 5;
                    gridRow.Cells.RemoveAt(5);
                    gridRow.Cells.Insert(5, newCell);
                }
            }
            string strChargeDivisionId = objAllotmentSP.ChargeBasedOnTeacher(strTeacherId);
            // An empty id means the teacher has no class charge, and the label stays blank.
            if (strChargeDivisionId != "")
            {
                DivisionSP objDivisionSP = new DivisionSP();
                lblCharge.Text = "Class charge: " + objDivisionSP.DivisionView(strChargeDivisionId).DivisionName;
            }
            TotalPeriods();
        }

        /// <summary>
        /// The teacher's periods in the grid, against the teacher's maximum (0 is no limit).
        /// </summary>
        public int TotalPeriods()
        {
            // Only filled cells are summed, which skips the new row. Locked rows count too, so the
            // total is all of the teacher's periods. For example, rows of 4 and 6 with a maximum
            // of 30 show "10 of 30", and with 0 show "10".
            int inTotal = 0;
            foreach (DataGridViewRow gridRow in dgvTeacherAllotment.Rows)
            {
                if (gridRow.Cells[2].Value != null && gridRow.Cells[2].Value.ToString() != "")
                {
                    // A non-numeric period entry makes Convert.ToInt32 throw here.
                    inTotal = inTotal + Convert.ToInt32(gridRow.Cells[2].Value);
                }
            }
            TeacherSP objTeacherSP = new TeacherSP();
            // This needs a selected teacher, which is why UserDeletedRow checks the selection
            // before calling.
            int inMax = objTeacherSP.TeacherView(cmbTeacher.SelectedValue.ToString()).MaxPeriods;
            lblTotal.Text = inTotal.ToString() + (inMax == 0 ? "" : " of " + inMax.ToString());
            return inTotal;
        }

        private void dgvTeacherAllotment_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            // Only edits to the periods column can change the total.
            if (e.ColumnIndex == 2)
            {
                TotalPeriods();
            }
        }

        /// <summary>
        /// The total follows a row deleted with the Delete key. Mono raises this also when it drops
        /// an unfinished new row, which can be while no teacher is selected.
        /// </summary>
        private void dgvTeacherAllotment_UserDeletedRow(object sender, DataGridViewRowEventArgs e)
        {
            if (cmbTeacher.SelectedIndex != -1)
            {
                TotalPeriods();
            }
        }

        private void dgvTeacherAllotment_UserDeletingRow(object sender, DataGridViewRowCancelEventArgs e)
        {
            // Locked rows are deleted from their own screens; other saved rows are deleted on the
            // next save.
            if (e.Row.DefaultCellStyle.BackColor == Color.Beige)
            {
                e.Cancel = true;
            }
            else if (e.Row.Cells[6].Value != null)
            {
                lstDeletedIds.Add(e.Row.Cells[6].Value.ToString());
            }
        }

        /// <summary>
        /// The rows complete enough to save: a class, a subject and a number of periods.
        /// </summary>
        private List<DataGridViewRow> EnteredRows()
        {
            List<DataGridViewRow> lstRows = new List<DataGridViewRow>();
            foreach (DataGridViewRow gridRow in dgvTeacherAllotment.Rows)
            {
                // Locked rows are left out, as are rows whose class or subject combo has no pick,
                // and the blank new row.
                if (gridRow.DefaultCellStyle.BackColor != Color.Beige && gridRow.Cells[0].Value != null && gridRow.Cells[1].Value != null
                    && gridRow.Cells[2].Value != null && gridRow.Cells[2].Value.ToString() != "")
                {
                    lstRows.Add(gridRow);
                }
            }
            return lstRows;
        }

        /// <summary>
        /// Checks the teacher's maximum, one class charge, and each class's total against its
        /// room's week, then writes the rows and gives the teacher timetable slots for the days of
        /// the classes.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                if (cmbTeacher.SelectedIndex == -1)
                {
                    return;
                }
                string strTeacherId = cmbTeacher.SelectedValue.ToString();
                TeacherSP objTeacherSP = new TeacherSP();
                int inMax = objTeacherSP.TeacherView(strTeacherId).MaxPeriods;
                // The check uses the grid total, locked rows included.
                if (inMax != 0 && TotalPeriods() > inMax)
                {
                    MessageBox.Show("Teacher's maximum periods exceeded", "Welnetor edutimer demo", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                int inCharge = 0;
                string strChargeDivisionId = "";
                Dictionary<string, int> dicClassPeriods = new Dictionary<string, int>();
                foreach (DataGridViewRow gridRow in EnteredRows())
                {
                    if (Convert.ToBoolean(gridRow.Cells[3].Value))
                    {
                        inCharge++;
                        // If more than one row is checked, the last class is kept, but the count
                        // below refuses the save anyway.
                        strChargeDivisionId = gridRow.Cells[0].Value.ToString();
                    }
                    string strDivisionId = gridRow.Cells[0].Value.ToString();
                    int inPeriods;
                    // TryGetValue leaves 0 for a class not yet seen. For example, two rows for one
                    // class with 4 and 3 periods give that class 7.
                    dicClassPeriods.TryGetValue(strDivisionId, out inPeriods);
                    dicClassPeriods[strDivisionId] = inPeriods + int.Parse(gridRow.Cells[2].Value.ToString());
                }
                if (inCharge > 1)
                {
                    MessageBox.Show("A teacher takes the charge of one class only", "Welnetor edutimer demo", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                // Every check below runs before anything is written, so a refused save leaves the
                // stored data and the pending deletions untouched.
                AllotmentSP objAllotmentSP = new AllotmentSP();
                DivisionSP objDivisionSP = new DivisionSP();
                RoomDaySettingsSP objRoomDaySettingsSP = new RoomDaySettingsSP();
                foreach (KeyValuePair<string, int> kvp in dicClassPeriods)
                {
                    // The class's periods from the other teachers, then this teacher's rows. A
                    // class has one charge, so another teacher's charge of it refuses this one.
                    int inClassTotal = kvp.Value;
                    bool isChargeTaken = false;
                    foreach (DataRow drow in objAllotmentSP.AllotmentViewByDivisionId(kvp.Key).Rows)
                    {
                        if (drow.ItemArray[5].ToString() != strTeacherId)
                        {
                            inClassTotal = inClassTotal + int.Parse(drow.ItemArray[8].ToString());
                            // Another teacher's charge counts only for the class checked as charge
                            // here.
                            isChargeTaken = isChargeTaken || (kvp.Key == strChargeDivisionId && Convert.ToBoolean(drow.ItemArray[7]));
                        }
                    }
                    DivisionInfo infoDivision = objDivisionSP.DivisionView(kvp.Key);
                    if (isChargeTaken)
                    {
                        MessageBox.Show("Another teacher has the charge of " + infoDivision.DivisionName, "Welnetor edutimer demo", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return;
                    }
                    // For example, 7 periods from this teacher plus 30 from others gives 37, and
                    // against a room figure of 36 the save is refused.
                    if (inClassTotal > objRoomDaySettingsSP.ViewSumOfTotalPeriodsByRoomID(infoDivision.RoomId))
                    {
                        MessageBox.Show("Exceeded class period of " + infoDivision.DivisionName, "Welnetor edutimer demo", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return;
                    }
                }
                TimeTableSP objTimeTableSP = new TimeTableSP();
                // Each queued id loses both its allotment row and its placed timetable periods.
                foreach (string strId in lstDeletedIds)
                {
                    objAllotmentSP.AllotmentDeleteNonCombainAndBifurByAllotID(strId);
                    objTimeTableSP.TimetableRemovePeriodByAllotmentID(strId);
                }
                // The list is cleared so a later save does not delete the same ids again.
                lstDeletedIds.Clear();
                foreach (DataGridViewRow gridRow in EnteredRows())
                {
                    AllotmentInfo infoAllotment = new AllotmentInfo();
                    infoAllotment.DivisionId = gridRow.Cells[0].Value.ToString();
                    infoAllotment.SubjectId = gridRow.Cells[1].Value.ToString();
                    infoAllotment.TeacherId = strTeacherId;
                    infoAllotment.NoOfPeriods = int.Parse(gridRow.Cells[2].Value.ToString());
                    // Remaining periods are reset to the full count. For an edited row, its
                    // timetable periods are removed below, so none stay placed against the new
                    // count.
                    infoAllotment.RemainingPeriods = infoAllotment.NoOfPeriods;
                    infoAllotment.Charge = Convert.ToBoolean(gridRow.Cells[3].Value);
                    infoAllotment.LabDivisionId = gridRow.Cells[4].Value == null ? "" : gridRow.Cells[4].Value.ToString();
                    int inContinuous = 1;
                    if (gridRow.Cells[5].Value != null && gridRow.Cells[5].Value.ToString() != "")
                    {
                        // A zero or negative entry becomes 1. Text that is not a number makes
                        // int.Parse throw, and the catch below reports it.
                        inContinuous = Math.Max(1, int.Parse(gridRow.Cells[5].Value.ToString()));
                    }
                    // The continuous count is capped by the periods. For example, 3 continuous
                    // with 2 periods stores 2, and blank with 0 periods stores 1.
                    infoAllotment.ContinousPeriods = Math.Min(inContinuous, Math.Max(1, infoAllotment.NoOfPeriods));
                    infoAllotment.CombinedDetailsId = "";
                    infoAllotment.BifurcationDetailsId = "";
                    infoAllotment.Description = "";
                    // An empty id cell marks a row added since the last load.
                    if (gridRow.Cells[6].Value == null)
                    {
                        infoAllotment.AllotmentId = objAllotmentSP.MaxOfAllotmentId();
                        objAllotmentSP.AllotmentAdd(infoAllotment);
                    }
                    else
                    {
                        infoAllotment.AllotmentId = gridRow.Cells[6].Value.ToString();
                        objAllotmentSP.AllotmentEdit(infoAllotment);
                        objTimeTableSP.TimetableRemovePeriodByAllotmentID(infoAllotment.AllotmentId);
                    }
                }
                // Only classes from the rows saved here are passed, not those of locked rows.
                SaveTimetable(strTeacherId, dicClassPeriods.Keys);
                // Reloading gives newly added rows their ids, so a second save edits them instead
                // of adding them again.
                ShowDetails();
                MessageBox.Show("Saved Successfully", "Welnetor edutimer demo", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), "Welnetor edutimer demo", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// As Class Wise Entry does, gives the teacher an empty slot for each period of each day
        /// of the classes' rooms that the teacher has no slot for yet. The combined entry and lab
        /// bifurcation screens use it for their teachers too.
        /// </summary>
        public static void SaveTimetable(string strTeacherId, IEnumerable<string> lstDivisions)
        {
            // It uses no instance state, so other forms can call it without this form.
            TimeTableSP objTimeTableSP = new TimeTableSP();
            DivisionSP objDivisionSP = new DivisionSP();
            RoomDaySettingsSP objRoomDaySettingsSP = new RoomDaySettingsSP();
            foreach (string strDivisionId in lstDivisions)
            {
                foreach (DataRow drow in objRoomDaySettingsSP.ViewDayAndPeriodsByRoomID(objDivisionSP.DivisionView(strDivisionId).RoomId).Rows)
                {
                    // Slots are added after the teacher's highest period number on that day. For
                    // example, with 8 periods and slots up to 5, it adds 6, 7 and 8. With 8
                    // already present, it adds none, so two classes in one room add slots once.
                    int inUsed = objTimeTableSP.MaxOfPeriodNoByDayAndTeacherIDs(strTeacherId, drow.ItemArray[0].ToString());
                    for (int inPeriod = inUsed + 1; inPeriod <= int.Parse(drow.ItemArray[1].ToString()); inPeriod++)
                    {
                        TimeTableInfo infoTimetable = new TimeTableInfo();
                        infoTimetable.TimetableId = objTimeTableSP.MaxOfTimetableId();
                        infoTimetable.TeacherId = strTeacherId;
                        infoTimetable.DayId = drow.ItemArray[0].ToString();
                        infoTimetable.PeriodNo = inPeriod;
                        // The empty ids leave the slot unassigned.
                        infoTimetable.AllotmentId = "";
                        infoTimetable.SubjectId = "";
                        infoTimetable.LabDivisionId = "";
                        infoTimetable.DivisionId = "";
                        infoTimetable.CombinedMasterId = "";
                        infoTimetable.BifurcationMasterId = "";
                        infoTimetable.Lock = false;
                        infoTimetable.Block = false;
                        infoTimetable.Description = "";
                        objTimeTableSP.TimetableAdd(infoTimetable);
                    }
                }
            }
        }

        /// <summary>
        /// Deletes every allotment of the teacher but the combined and lab ones, and frees the
        /// teacher's slots of them.
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (cmbTeacher.SelectedIndex != -1)
            {
                if (MessageBox.Show("Do you want to delete?", "Welnetor edutimer demo", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    AllotmentSP objAllotmentSP = new AllotmentSP();
                    TimeTableSP objTimeTableSP = new TimeTableSP();
                    // The timetable periods are removed before the allotments are deleted.
                    objTimeTableSP.TimetableRemovePeriodByTeacherID(cmbTeacher.SelectedValue.ToString());
                    objAllotmentSP.AllotmentDeleteByTeacherIDWithOutCBIandBifurcation(cmbTeacher.SelectedValue.ToString());
                    // The reload leaves only the locked rows, which this delete keeps.
                    ShowDetails();
                }
            }
        }

        /// <summary>
        /// Clearing the selection raises SelectedIndexChanged, so ShowDetails empties the grid,
        /// drops pending deletions and disables the grid.
        /// </summary>
        private void btnClr_Click(object sender, EventArgs e)
        {
            // Set twice: under Mono the first -1 of a bound list can leave its first item shown.
            cmbTeacher.SelectedIndex = -1;
            cmbTeacher.SelectedIndex = -1;
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            // Closing discards unsaved grid edits and queued deletions.
            if (MessageBox.Show("Do you want to close?", "Welnetor edutimer demo", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                this.Close();
            }
        }
    }
}
