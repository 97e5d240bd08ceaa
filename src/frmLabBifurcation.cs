/*
 * Maintains lab bifurcations: a list of the saved ones and an editor for one class, its period
 * counts and its group rows. Load binds the combo sources, fills the list and clears the editor. A
 * list click loads a bifurcation into the editor. Save and Delete then write through the master,
 * details, allotment and timetable data classes. strBifurcationMasterId is the state these
 * handlers share: "" makes Save add a new bifurcation, and any other value makes Save edit it and
 * lets Delete act. RemoveGroup is the single path Save and Delete use to take a stored group out.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace SchoolTimeTable
{
    /// <summary>
    /// Allotment > Lab Bifurcation: a class split into lab groups that at the same time take
    /// different subjects with different teachers, for a number of periods, some of them
    /// continuous. Each group gets an allotment row of the class, which Class Wise Entry shows
    /// locked. Group grid columns: 0 details id (empty for a new group), 1 lab, 2 subject,
    /// 3 teacher.
    /// </summary>
    public partial class frmLabBifurcation : Form
    {
        /// <summary>
        /// The bifurcation loaded for editing, "" for a new one.
        /// </summary>
        string strBifurcationMasterId = "";

        public frmLabBifurcation()
        {
            InitializeComponent();
        }

        private void frmLabBifurcation_Load(object sender, EventArgs e)
        {
            DivisionSP objDivisionSP = new DivisionSP();
            // Column 0 of this table is shown and column 1 is stored, so a group row's
            // Cells[1].Value holds the lab's id rather than its name.
            DataTable dtblLab = objDivisionSP.ViewAllLabDivisionInRoomCategoryClass();
            colLab.DataSource = dtblLab;
            colLab.DisplayMember = dtblLab.Columns[0].ToString();
            colLab.ValueMember = dtblLab.Columns[1].ToString();
            SubjectSP objSubjectSP = new SubjectSP();
            colSubject.DataSource = objSubjectSP.SubjectViewAll();
            colSubject.DisplayMember = "Subject Name";
            colSubject.ValueMember = "Subject ID";
            TeacherSP objTeacherSP = new TeacherSP();
            colTeacher.DataSource = objTeacherSP.TeacherViewAll();
            colTeacher.DisplayMember = "Teacher Name";
            colTeacher.ValueMember = "Teacher ID";
            GridComboBoxCell.Attach(dgvGroups);
            // Column 0 of the class table is the division id that Save stores as DivisionId;
            // column 2 is the text shown.
            DataTable dtblClass = TimetableGrid.ClassDivisions();
            cmbClass.DataSource = dtblClass;
            cmbClass.DisplayMember = dtblClass.Columns[2].ToString();
            cmbClass.ValueMember = dtblClass.Columns[0].ToString();
            // The list is filled before the editor is cleared, so the form opens ready to add a
            // new bifurcation.
            FillBifurcationGrid();
            ClearBifurcation();
        }

        public void FillBifurcationGrid()
        {
            LabBifurcationMasterSP objLabBifurcationMasterSP = new LabBifurcationMasterSP();
            dgvBifurcation.DataSource = objLabBifurcationMasterSP.LabBifurcationMasterViewAll();
            // The hidden column 0 still holds the master id that dgvBifurcation_CellClick reads.
            dgvBifurcation.Columns[0].Visible = false;
        }

        public void ClearBifurcation()
        {
            // Resetting the id makes the next Save add a new bifurcation instead of editing the
            // last one loaded.
            strBifurcationMasterId = "";
            // Set twice: under Mono the first -1 of a bound list can leave its first item shown.
            cmbClass.SelectedIndex = -1;
            cmbClass.SelectedIndex = -1;
            cmbClass.Enabled = true;
            txtNoOfPeriods.Clear();
            txtContinuousPeriods.Clear();
            dgvGroups.Rows.Clear();
        }

        /// <summary>
        /// Loads the bifurcation of the row clicked in the list for editing.
        /// </summary>
        private void dgvBifurcation_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // A click on the header row arrives with RowIndex -1 and loads nothing.
            if (e.RowIndex < 0)
            {
                return;
            }
            // The editor is cleared first so no groups from an earlier load stay in the grid. The
            // id must be set after the clear, because ClearBifurcation resets it to "".
            ClearBifurcation();
            strBifurcationMasterId = dgvBifurcation.Rows[e.RowIndex].Cells[0].Value.ToString();
            LabBifurcationMasterSP objLabBifurcationMasterSP = new LabBifurcationMasterSP();
            LabBifurcationMasterInfo infoMaster = objLabBifurcationMasterSP.LabBifurcationMasterView(strBifurcationMasterId);
            cmbClass.SelectedValue = infoMaster.DivisionId;
            // The class is locked while editing because Save subtracts this bifurcation's stored
            // periods from the lab total of the selected class, and moves each group's allotment
            // with that class.
            cmbClass.Enabled = false;
            txtNoOfPeriods.Text = infoMaster.NoOfPeriods.ToString();
            txtContinuousPeriods.Text = infoMaster.ContinuousPeriods.ToString();
            LabBifurcationDetailsSP objLabBifurcationDetailsSP = new LabBifurcationDetailsSP();
            foreach (DataRow dr in objLabBifurcationDetailsSP.LabBifurcationDetailsViewByMasterId(strBifurcationMasterId).Rows)
            {
                // Details columns 0, 2, 3 and 4 fill grid columns 0 to 3, so an existing group
                // keeps its details id in column 0.
                dgvGroups.Rows.Add(dr.ItemArray[0].ToString(), dr.ItemArray[2].ToString(), dr.ItemArray[3].ToString(), dr.ItemArray[4].ToString());
            }
        }

        /// <summary>
        /// Writes the bifurcation and gives each group its allotment: new groups are added, kept
        /// ones edited, removed ones deleted. A changed allotment's periods leave the timetable.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                int inPeriods;
                // An empty continuous-periods box leaves this at 1.
                int inContinuous = 1;
                int inGroups = 0;
                // The check stops at the first true term, so inPeriods is not definitely assigned
                // after it, and it is parsed again once the input passes.
                bool isIncomplete = cmbClass.SelectedIndex == -1 || !int.TryParse(txtNoOfPeriods.Text, out inPeriods) || inPeriods <= 0
                    || (txtContinuousPeriods.Text != "" && !int.TryParse(txtContinuousPeriods.Text, out inContinuous));
                // A row with no lab, subject and teacher is passed over, here and where the groups
                // are written: Mono keeps the new row once one of its cells has been in edit.
                foreach (DataGridViewRow dr in dgvGroups.Rows)
                {
                    // A row with any cell filled counts as a group, and a row missing any of its
                    // three cells makes the input incomplete.
                    if (!dr.IsNewRow && (dr.Cells[1].Value != null || dr.Cells[2].Value != null || dr.Cells[3].Value != null))
                    {
                        inGroups++;
                        if (dr.Cells[1].Value == null || dr.Cells[2].Value == null || dr.Cells[3].Value == null)
                        {
                            isIncomplete = true;
                        }
                    }
                }
                if (isIncomplete || inGroups == 0)
                {
                    MessageBox.Show("Incomplete details", "Welnetor edutimer demo", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                inPeriods = int.Parse(txtNoOfPeriods.Text);
                // A continuous count of 0 is saved as 1.
                if (inContinuous == 0)
                {
                    inContinuous = 1;
                }
                // For example, 4 periods with 5 continuous is rejected.
                if (inContinuous > inPeriods)
                {
                    MessageBox.Show("Continuous periods exceed the periods", "Welnetor edutimer demo", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                string strDivisionId = cmbClass.SelectedValue.ToString();
                LabBifurcationMasterSP objLabBifurcationMasterSP = new LabBifurcationMasterSP();
                LabBifurcationDetailsSP objLabBifurcationDetailsSP = new LabBifurcationDetailsSP();
                AllotmentSP objAllotmentSP = new AllotmentSP();
                TimeTableSP objTimeTableSP = new TimeTableSP();

                // The class's lab periods, this bifurcation's taken out, must fit its week.
                int inLabPeriods = objLabBifurcationMasterSP.ViewSumOfTotalPeriodsByDivisionId(strDivisionId) + inPeriods;
                if (strBifurcationMasterId != "")
                {
                    // This reads the stored count before LabBifurcationMasterEdit below overwrites
                    // it with the new one.
                    inLabPeriods = inLabPeriods - objLabBifurcationMasterSP.LabBifurcationMasterView(strBifurcationMasterId).NoOfPeriods;
                }
                DivisionSP objDivisionSP = new DivisionSP();
                RoomDaySettingsSP objRoomDaySettingsSP = new RoomDaySettingsSP();
                if (inLabPeriods > objRoomDaySettingsSP.ViewSumOfTotalPeriodsByRoomID(objDivisionSP.DivisionView(strDivisionId).RoomId))
                {
                    MessageBox.Show("Exceeded class period ", "Welnetor edutimer demo", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }

                LabBifurcationMasterInfo infoMaster = new LabBifurcationMasterInfo();
                infoMaster.DivisionId = strDivisionId;
                infoMaster.NoOfPeriods = inPeriods;
                infoMaster.ContinuousPeriods = inContinuous;
                // Details ids of groups still in the grid. Stored groups that are missing from it
                // are removed.
                List<string> lstKept = new List<string>();
                if (strBifurcationMasterId == "")
                {
                    // The new id is kept in the field, so every details row written below refers
                    // to this master.
                    strBifurcationMasterId = objLabBifurcationMasterSP.MaxOfBifurcationMasterId();
                    infoMaster.BifurcationMasterId = strBifurcationMasterId;
                    objLabBifurcationMasterSP.LabBifurcationMasterAdd(infoMaster);
                }
                else
                {
                    infoMaster.BifurcationMasterId = strBifurcationMasterId;
                    objLabBifurcationMasterSP.LabBifurcationMasterEdit(infoMaster);
                    // Only rows loaded from storage have a details id in column 0. Rows added in
                    // this edit have none.
                    foreach (DataGridViewRow dr in dgvGroups.Rows)
                    {
                        if (!dr.IsNewRow && dr.Cells[0].Value != null)
                        {
                            lstKept.Add(dr.Cells[0].Value.ToString());
                        }
                    }
                    foreach (DataRow dr in objLabBifurcationDetailsSP.LabBifurcationDetailsViewByMasterId(strBifurcationMasterId).Rows)
                    {
                        if (!lstKept.Contains(dr.ItemArray[0].ToString()))
                        {
                            // Removed groups are taken out before the remaining ones are written,
                            // so their allotments leave the timetable too.
                            RemoveGroup(dr.ItemArray[0].ToString());
                        }
                    }
                }
                foreach (DataGridViewRow dr in dgvGroups.Rows)
                {
                    // The check above rejects partly filled rows, so any row with a lab here also
                    // has a subject and a teacher.
                    if (dr.IsNewRow || dr.Cells[1].Value == null)
                    {
                        continue;
                    }
                    LabBifurcationDetailsInfo infoDetails = new LabBifurcationDetailsInfo();
                    infoDetails.BifurcationMasterId = strBifurcationMasterId;
                    infoDetails.LabDivisionId = dr.Cells[1].Value.ToString();
                    infoDetails.SubjectId = dr.Cells[2].Value.ToString();
                    infoDetails.TeacherId = dr.Cells[3].Value.ToString();
                    infoDetails.Description = "";
                    AllotmentInfo infoAllotment;
                    if (dr.Cells[0].Value == null)
                    {
                        // A new group gets new details and allotment ids. Its allotment is added
                        // below instead of edited.
                        infoDetails.BifurcationDetailsId = objLabBifurcationDetailsSP.MaxOfBifurcationDetailsId();
                        objLabBifurcationDetailsSP.LabBifurcationDetailsAdd(infoDetails);
                        infoAllotment = new AllotmentInfo();
                        infoAllotment.AllotmentId = objAllotmentSP.MaxOfAllotmentId();
                    }
                    else
                    {
                        infoDetails.BifurcationDetailsId = dr.Cells[0].Value.ToString();
                        objLabBifurcationDetailsSP.LabBifurcationDetailsEdit(infoDetails);
                        // The kept group's allotment is fetched by its details id, and its placed
                        // periods are cleared because its counts are reset below.
                        infoAllotment = objAllotmentSP.AllotmentViewByLabbifurcationDetailsId(infoDetails.BifurcationDetailsId);
                        objTimeTableSP.TimetableRemovePeriodByAllotmentID(infoAllotment.AllotmentId);
                    }
                    infoAllotment.DivisionId = strDivisionId;
                    infoAllotment.SubjectId = infoDetails.SubjectId;
                    infoAllotment.TeacherId = infoDetails.TeacherId;
                    infoAllotment.LabDivisionId = infoDetails.LabDivisionId;
                    infoAllotment.NoOfPeriods = inPeriods;
                    // Remaining equals the total because the edited allotment's periods were just
                    // removed and a new one has none placed.
                    infoAllotment.RemainingPeriods = inPeriods;
                    infoAllotment.ContinousPeriods = inContinuous;
                    infoAllotment.Charge = false;
                    infoAllotment.CombinedDetailsId = "";
                    // This id ties the allotment to its lab group, and RemoveGroup looks the
                    // allotment up by it.
                    infoAllotment.BifurcationDetailsId = infoDetails.BifurcationDetailsId;
                    infoAllotment.Description = "";
                    if (dr.Cells[0].Value == null)
                    {
                        objAllotmentSP.AllotmentAdd(infoAllotment);
                    }
                    else
                    {
                        objAllotmentSP.AllotmentEdit(infoAllotment);
                    }
                    // The timetable is saved once per group, for that group's teacher and this
                    // class.
                    frmTeacherAllotment.SaveTimetable(infoAllotment.TeacherId, new string[] { strDivisionId });
                }
                FillBifurcationGrid();
                // Clearing resets the id, so the next Save starts a new bifurcation.
                ClearBifurcation();
                MessageBox.Show("Saved Successfully", "Welnetor edutimer demo", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                // The full exception text is shown, and any rows written before the failure stay
                // written.
                MessageBox.Show(ex.ToString(), "Welnetor edutimer demo", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Takes one lab group out: its periods leave the timetable, its allotment and details
        /// row go.
        /// </summary>
        public void RemoveGroup(string strBifurcationDetailsId)
        {
            AllotmentSP objAllotmentSP = new AllotmentSP();
            TimeTableSP objTimeTableSP = new TimeTableSP();
            LabBifurcationDetailsSP objLabBifurcationDetailsSP = new LabBifurcationDetailsSP();
            // The allotment is looked up for its id before AllotmentDeleteByBifurcationId removes
            // it. Doing the delete first would leave nothing to look up.
            objTimeTableSP.TimetableRemovePeriodByAllotmentID(objAllotmentSP.AllotmentViewByLabbifurcationDetailsId(strBifurcationDetailsId).AllotmentId);
            objAllotmentSP.AllotmentDeleteByBifurcationId(strBifurcationDetailsId);
            objLabBifurcationDetailsSP.LabBifurcationDetailsDelete(strBifurcationDetailsId);
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            // Delete acts only on a bifurcation loaded from the list.
            if (strBifurcationMasterId != "")
            {
                if (MessageBox.Show("Do you want to delete?", "Welnetor edutimer demo", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    LabBifurcationDetailsSP objLabBifurcationDetailsSP = new LabBifurcationDetailsSP();
                    // Each stored group goes through RemoveGroup so its periods and allotment go
                    // too. Only after that are the remaining details rows and the master deleted.
                    foreach (DataRow dr in objLabBifurcationDetailsSP.LabBifurcationDetailsViewByMasterId(strBifurcationMasterId).Rows)
                    {
                        RemoveGroup(dr.ItemArray[0].ToString());
                    }
                    objLabBifurcationDetailsSP.LabBifurcationDetailsDeleteByMasterId(strBifurcationMasterId);
                    LabBifurcationMasterSP objLabBifurcationMasterSP = new LabBifurcationMasterSP();
                    objLabBifurcationMasterSP.LabBifurcationMasterDelete(strBifurcationMasterId);
                    FillBifurcationGrid();
                    ClearBifurcation();
                }
            }
        }

        private void btnClear_Click(object sender, EventArgs e)
        {
            ClearBifurcation();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            // Closing asks for confirmation, and "No" leaves the form open as it was.
            if (MessageBox.Show("Do you want to close?", "Welnetor edutimer demo", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                this.Close();
            }
        }
    }
}
