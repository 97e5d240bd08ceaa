/*
 * Keeps, for one class room, how many periods each subject gets, and checks their sum against the
 * periods of the room's week. Load binds the subject column and the room list before it hooks the
 * room's change event. Changing the room, saving, deleting and deleting all each end in
 * FillSubjectPeriodGrid. That method clears the grid and reloads it from the database, so saved
 * rows carry their ids in column 0. Save checks the total of the whole grid before it writes any
 * row.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace SchoolTimeTable
{
    /// <summary>
    /// Settings > Subject Period Settings: for a class room, the periods each subject gets in a
    /// week. Column 0 of the grid holds the setting's id (empty for a new row), 1 the subject and
    /// 2 the number of periods.
    /// </summary>
    public partial class frmSubjectPeriodSettings : Form
    {
        public frmSubjectPeriodSettings()
        {
            InitializeComponent();
        }

        private void frmSubjectPeriodSettings_Load(object sender, EventArgs e)
        {
            SubjectSP objSubjectSP = new SubjectSP();
            DataTable dtblSubject = objSubjectSP.SubjectViewAll();
            // Subject cells hold a "Subject ID" value and show the name. The ids written into
            // column 1 by FillSubjectPeriodGrid must be values of this table.
            colSubject.DataSource = dtblSubject;
            colSubject.DisplayMember = "Subject Name";
            colSubject.ValueMember = "Subject ID";
            GridComboBoxCell.Attach(dgvSubjectPeriod);
            RoomSP objRoomSP = new RoomSP();
            cmbRoom.DataSource = objRoomSP.RoomViewAllClasses();
            cmbRoom.DisplayMember = "Room Name";
            cmbRoom.ValueMember = "Room Id";
            // Binding a DataSource selects the first item; -1 starts the form with no class
            // chosen.
            cmbRoom.SelectedIndex = -1;
            // The event is hooked only after binding and the -1 reset, so those changes do not
            // fill the grid.
            cmbRoom.SelectedIndexChanged += new EventHandler(cmbRoom_SelectedIndexChanged);
        }

        private void cmbRoom_SelectedIndexChanged(object sender, EventArgs e)
        {
            FillSubjectPeriodGrid();
        }

        /// <summary>
        /// Loads the selected room's settings and shows its total against the periods of its week.
        /// </summary>
        public void FillSubjectPeriodGrid()
        {
            dgvSubjectPeriod.Rows.Clear();
            lblTotal.Text = "";
            // With no class chosen, the grid and the total stay empty.
            if (cmbRoom.SelectedIndex != -1)
            {
                string strRoomId = cmbRoom.SelectedValue.ToString();
                SubjectPeriodSettingsSP objSubjectPeriodSettingsSP = new SubjectPeriodSettingsSP();
                RoomDaySettingsSP objRoomDaySettingsSP = new RoomDaySettingsSP();
                DataTable dtbl = objSubjectPeriodSettingsSP.SubjectPeriodSettingsViewByRoomId(strRoomId);
                int i = 0;
                foreach (DataRow dr in dtbl.Rows)
                {
                    // Rows.Add inserts before the grid's blank new row, so index i is the row just
                    // added.
                    dgvSubjectPeriod.Rows.Add();
                    // Items 0, 2 and 3 of the data row fill the id, subject and periods cells;
                    // item 1 is not shown.
                    dgvSubjectPeriod.Rows[i].Cells[0].Value = dr.ItemArray[0].ToString();
                    dgvSubjectPeriod.Rows[i].Cells[1].Value = dr.ItemArray[2].ToString();
                    dgvSubjectPeriod.Rows[i].Cells[2].Value = dr.ItemArray[3].ToString();
                    i++;
                }
                // For example, "Periods given: 28 of 40".
                lblTotal.Text = "Periods given: " + objSubjectPeriodSettingsSP.ViewSubjectPeriodSumOfPeriodsByRoomID(strRoomId)
                    + " of " + objRoomDaySettingsSP.ViewSumOfTotalPeriodsByRoomID(strRoomId);
            }
        }

        /// <summary>
        /// Rows with a subject and a number of periods are saved: new rows are added, loaded ones
        /// edited. A total past the periods of the class's week is told and nothing is saved.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                if (cmbRoom.SelectedIndex == -1)
                {
                    MessageBox.Show("No class selected", "Welnetor edutimer demo", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                string strRoomId = cmbRoom.SelectedValue.ToString();
                int inTotal = 0;
                foreach (DataGridViewRow dr in dgvSubjectPeriod.Rows)
                {
                    // Rows missing a subject or a period count are skipped, as the blank new row
                    // always is. int.Parse throws on text that is not a number, and the catch
                    // below shows that exception.
                    if (dr.Cells[1].Value != null && dr.Cells[2].Value != null)
                    {
                        inTotal = inTotal + int.Parse(dr.Cells[2].Value.ToString());
                    }
                }
                RoomDaySettingsSP objRoomDaySettingsSP = new RoomDaySettingsSP();
                int inWeekPeriods = objRoomDaySettingsSP.ViewSumOfTotalPeriodsByRoomID(strRoomId);
                // For example, 6 + 6 + 5 = 17 against a 15-period week shows the message and
                // writes nothing. A total equal to the week's periods is allowed.
                if (inTotal > inWeekPeriods)
                {
                    MessageBox.Show("Total periods " + inTotal + " exceed the " + inWeekPeriods + " periods of the class's week", "Welnetor edutimer demo", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                SubjectPeriodSettingsSP objSubjectPeriodSettingsSP = new SubjectPeriodSettingsSP();
                // One object is reused for every row; each field, the id included, is set again
                // for each row.
                SubjectPeriodSettingsInfo objSubjectPeriodSettingsInfo = new SubjectPeriodSettingsInfo();
                foreach (DataGridViewRow dr in dgvSubjectPeriod.Rows)
                {
                    if (dr.Cells[1].Value != null && dr.Cells[2].Value != null)
                    {
                        objSubjectPeriodSettingsInfo.RoomId = strRoomId;
                        objSubjectPeriodSettingsInfo.SubjectId = dr.Cells[1].Value.ToString();
                        objSubjectPeriodSettingsInfo.NoOfPeriods = int.Parse(dr.Cells[2].Value.ToString());
                        objSubjectPeriodSettingsInfo.Description = "";
                        // A null id marks a row typed in by the user, so it is added under a new
                        // id taken from MaxOfSubjectPeriodId. Loaded rows carry their id and are
                        // edited.
                        if (dr.Cells[0].Value == null)
                        {
                            objSubjectPeriodSettingsInfo.SubjectPeriodId = objSubjectPeriodSettingsSP.MaxOfSubjectPeriodId();
                            objSubjectPeriodSettingsSP.SubjectPeriodSettingsAdd(objSubjectPeriodSettingsInfo);
                        }
                        else
                        {
                            objSubjectPeriodSettingsInfo.SubjectPeriodId = dr.Cells[0].Value.ToString();
                            objSubjectPeriodSettingsSP.SubjectPeriodSettingsEdit(objSubjectPeriodSettingsInfo);
                        }
                    }
                }
                // The reload gives added rows their ids. Without it a second Save would add those
                // rows again.
                FillSubjectPeriodGrid();
                MessageBox.Show("Saved Successfully", "Welnetor edutimer demo", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                // Rows written before the exception stay written.
                MessageBox.Show(ex.ToString(), "Welnetor edutimer demo", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Deletes the saved setting of the current row.
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            // Only saved rows, the ones with an id, can be deleted. The reload that follows also
            // drops any unsaved edits in the grid.
            if (dgvSubjectPeriod.CurrentRow != null && dgvSubjectPeriod.CurrentRow.Cells[0].Value != null)
            {
                if (MessageBox.Show("Do you want to delete?", "Welnetor edutimer demo", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    SubjectPeriodSettingsSP objSubjectPeriodSettingsSP = new SubjectPeriodSettingsSP();
                    objSubjectPeriodSettingsSP.SubjectPeriodSettingsDelete(dgvSubjectPeriod.CurrentRow.Cells[0].Value.ToString());
                    FillSubjectPeriodGrid();
                }
            }
        }

        /// <summary>
        /// Deletes every setting of the selected class.
        /// </summary>
        private void btnDeleteAll_Click(object sender, EventArgs e)
        {
            if (cmbRoom.SelectedIndex != -1)
            {
                if (MessageBox.Show("Do you want to delete all settings of the class?", "Welnetor edutimer demo", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    SubjectPeriodSettingsSP objSubjectPeriodSettingsSP = new SubjectPeriodSettingsSP();
                    // Afterwards the reload leaves only the blank new row.
                    objSubjectPeriodSettingsSP.SubjectPeriodSettingsDeleteByRoomId(cmbRoom.SelectedValue.ToString());
                    FillSubjectPeriodGrid();
                }
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Do you want to close?", "Welnetor edutimer demo", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                this.Close();
            }
        }
    }
}
