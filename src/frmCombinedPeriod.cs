/*
 * Lets the user set up one teacher and one subject shared by several ticked class divisions for a
 * number of periods. Load fills the teacher and subject lists, the grid of divisions and the list
 * of saved entries. Clicking a saved entry loads it into the controls and sets
 * strCombinedMasterId, which Save and Delete use to tell a new entry from an existing one. Save
 * compares the ticked divisions with the entry's stored details rows: it removes, adds or edits
 * one allotment per division, then passes the teacher and divisions to
 * frmTeacherAllotment.SaveTimetable. Delete runs RemoveCombinedClass for each division of the
 * loaded entry.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace SchoolTimeTable
{
    /// <summary>
    /// Allotment > Combined Teacher/Subject: one teacher taking one subject with two or more
    /// classes together for a number of periods. Each class gets an allotment row of the entry,
    /// which Class Wise Entry shows locked.
    /// </summary>
    public partial class frmCombinedPeriod : Form
    {
        /// <summary>
        /// The entry loaded for editing, "" for a new one.
        /// </summary>
        string strCombinedMasterId = "";

        public frmCombinedPeriod()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The DisplayMember and ValueMember names must match the column names of the tables that
        /// TeacherViewAll and SubjectViewAll return. ClearCombined runs last because binding a
        /// combo selects its first item, and the form should open with nothing chosen.
        /// </summary>
        private void frmCombinedPeriod_Load(object sender, EventArgs e)
        {
            TeacherSP objTeacherSP = new TeacherSP();
            cmbTeacher.DataSource = objTeacherSP.TeacherViewAll();
            cmbTeacher.DisplayMember = "Teacher Name";
            cmbTeacher.ValueMember = "Teacher ID";
            SubjectSP objSubjectSP = new SubjectSP();
            cmbSubject.DataSource = objSubjectSP.SubjectViewAll();
            cmbSubject.DisplayMember = "Subject Name";
            cmbSubject.ValueMember = "Subject ID";
            FillClassGrid();
            FillCombinedGrid();
            ClearCombined();
        }

        /// <summary>
        /// One row for each division of a class room: column 0 its id, 1 the tick, 2 its name.
        /// </summary>
        public void FillClassGrid()
        {
            // Column 1 of each ClassDivisions row is skipped. Rows are appended to the grid as it
            // stands, and Load calls this before any tick is set.
            foreach (DataRow dr in TimetableGrid.ClassDivisions().Rows)
            {
                dgvClasses.Rows.Add(dr.ItemArray[0].ToString(), false, dr.ItemArray[2].ToString());
            }
        }

        public void FillCombinedGrid()
        {
            CombinedTeacherClassDetailsSP objCombinedSP = new CombinedTeacherClassDetailsSP();
            dgvCombined.DataSource = objCombinedSP.CombinedTeacherClassDetailsViewAll();
            // The hidden first column holds the entry's master id, which dgvCombined_CellClick
            // reads from Cells[0].
            dgvCombined.Columns[0].Visible = false;
        }

        public void ClearCombined()
        {
            // Resetting the id makes the next Save create a new entry instead of editing the last
            // one loaded.
            strCombinedMasterId = "";
            // Set twice: under Mono the first -1 of a bound list can leave its first item shown.
            cmbTeacher.SelectedIndex = -1;
            cmbTeacher.SelectedIndex = -1;
            cmbSubject.SelectedIndex = -1;
            cmbSubject.SelectedIndex = -1;
            txtNoOfPeriods.Clear();
            txtContinuousPeriods.Clear();
            // Unticks every division so that no ticks from a previous entry carry into the next
            // one.
            foreach (DataGridViewRow dr in dgvClasses.Rows)
            {
                dr.Cells[1].Value = false;
            }
        }

        /// <summary>
        /// Loads the entry of the row clicked in the list for editing.
        /// </summary>
        private void dgvCombined_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Clicks on the column header report row index -1 and are ignored.
            if (e.RowIndex < 0)
            {
                return;
            }
            // Clearing first removes the previous entry's ticks; because ClearCombined also blanks
            // the id, the id is read only afterwards.
            ClearCombined();
            strCombinedMasterId = dgvCombined.Rows[e.RowIndex].Cells[0].Value.ToString();
            CombinedTeacherClassDetailsSP objCombinedSP = new CombinedTeacherClassDetailsSP();
            AllotmentSP objAllotmentSP = new AllotmentSP();
            // Column 0 of each details row is its details id and column 2 its division id. Every
            // row's allotment sets the teacher, subject and periods again; Save writes the same
            // values to all of them, and the last row's values stay.
            foreach (DataRow dr in objCombinedSP.CombinedTeacherClassDetailsViewByMasterId(strCombinedMasterId).Rows)
            {
                AllotmentInfo infoAllotment = objAllotmentSP.AllotmentViewByCombinedDetailsId(dr.ItemArray[0].ToString());
                cmbTeacher.SelectedValue = infoAllotment.TeacherId;
                cmbSubject.SelectedValue = infoAllotment.SubjectId;
                txtNoOfPeriods.Text = infoAllotment.NoOfPeriods.ToString();
                txtContinuousPeriods.Text = infoAllotment.ContinousPeriods.ToString();
                foreach (DataGridViewRow drClass in dgvClasses.Rows)
                {
                    // Ticks the grid row whose hidden division id equals the details row's
                    // division id.
                    if (drClass.Cells[0].Value.ToString() == dr.ItemArray[2].ToString())
                    {
                        drClass.Cells[1].Value = true;
                    }
                }
            }
        }

        /// <summary>
        /// Gives the ticked classes the entry's allotment: new classes get a details row and an
        /// allotment, kept ones have theirs edited, and classes no longer ticked lose theirs. A
        /// changed allotment's periods leave the timetable.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                List<string> lstDivisions = new List<string>();
                // Collects the division ids of the ticked rows; these decide which divisions the
                // saved entry will cover.
                foreach (DataGridViewRow dr in dgvClasses.Rows)
                {
                    if (Convert.ToBoolean(dr.Cells[1].Value))
                    {
                        lstDivisions.Add(dr.Cells[0].Value.ToString());
                    }
                }
                int inPeriods;
                int inContinuous = 1;
                // Requires a teacher, a subject, a whole number of periods above 0 and at least
                // two ticked divisions. Continuous periods are optional: blank keeps 1, and text
                // that is not a number is rejected. For example, periods "6" and continuous ""
                // give 6 and 1.
                if (cmbTeacher.SelectedIndex == -1 || cmbSubject.SelectedIndex == -1 || !int.TryParse(txtNoOfPeriods.Text, out inPeriods)
                    || inPeriods <= 0 || lstDivisions.Count < 2 || (txtContinuousPeriods.Text != "" && !int.TryParse(txtContinuousPeriods.Text, out inContinuous)))
                {
                    MessageBox.Show("Incomplete details", "Welnetor edutimer demo", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                // A continuous value of 0 is treated as 1.
                if (inContinuous == 0)
                {
                    inContinuous = 1;
                }
                // For example, 4 periods with 5 continuous is rejected, while 4 with 4 passes.
                if (inContinuous > inPeriods)
                {
                    MessageBox.Show("Continuous periods exceed the periods", "Welnetor edutimer demo", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                CombinedTeacherClassDetailsSP objCombinedSP = new CombinedTeacherClassDetailsSP();
                AllotmentSP objAllotmentSP = new AllotmentSP();
                TimeTableSP objTimeTableSP = new TimeTableSP();
                Dictionary<string, string> dicDetails = new Dictionary<string, string>();
                // A new entry takes a fresh master id and leaves dicDetails empty, so every ticked
                // division is handled as new below.
                if (strCombinedMasterId == "")
                {
                    strCombinedMasterId = objCombinedSP.MaxOfCombinedMasterId();
                }
                else
                {
                    foreach (DataRow dr in objCombinedSP.CombinedTeacherClassDetailsViewByMasterId(strCombinedMasterId).Rows)
                    {
                        // Maps division id to details id for the divisions already in the entry.
                        dicDetails[dr.ItemArray[2].ToString()] = dr.ItemArray[0].ToString();
                    }
                }
                // Divisions that were in the entry but are no longer ticked lose their periods,
                // allotment and details row before the ticked ones are written.
                foreach (KeyValuePair<string, string> kvp in dicDetails)
                {
                    if (!lstDivisions.Contains(kvp.Key))
                    {
                        RemoveCombinedClass(kvp.Value);
                    }
                }
                foreach (string strDivisionId in lstDivisions)
                {
                    AllotmentInfo infoAllotment;
                    // A kept division reuses its allotment, whose placed periods are cleared
                    // first; that is why RemainingPeriods is reset to the full count below.
                    if (dicDetails.ContainsKey(strDivisionId))
                    {
                        infoAllotment = objAllotmentSP.AllotmentViewByCombinedDetailsId(dicDetails[strDivisionId]);
                        objTimeTableSP.TimetableRemovePeriodByAllotmentID(infoAllotment.AllotmentId);
                    }
                    else
                    {
                        // A newly ticked division gets a details row under the entry's master id.
                        // AllotmentId "" marks its allotment for the Add branch below.
                        CombinedTeacherClassDetailsInfo infoCombined = new CombinedTeacherClassDetailsInfo();
                        infoCombined.CombinedDetailsId = objCombinedSP.MaxOfCombinedDetailsId();
                        infoCombined.CombinedMasterId = strCombinedMasterId;
                        infoCombined.DivisionId = strDivisionId;
                        objCombinedSP.CombinedTeacherClassDetailsAdd(infoCombined);
                        infoAllotment = new AllotmentInfo();
                        infoAllotment.AllotmentId = "";
                        infoAllotment.CombinedDetailsId = infoCombined.CombinedDetailsId;
                    }
                    infoAllotment.DivisionId = strDivisionId;
                    infoAllotment.SubjectId = cmbSubject.SelectedValue.ToString();
                    infoAllotment.TeacherId = cmbTeacher.SelectedValue.ToString();
                    infoAllotment.NoOfPeriods = inPeriods;
                    infoAllotment.RemainingPeriods = inPeriods;
                    infoAllotment.ContinousPeriods = inContinuous;
                    // Charge, lab, bifurcation and description are cleared on every allotment of
                    // the entry, whether it is new or edited.
                    infoAllotment.Charge = false;
                    infoAllotment.LabDivisionId = "";
                    infoAllotment.BifurcationDetailsId = "";
                    infoAllotment.Description = "";
                    if (infoAllotment.AllotmentId == "")
                    {
                        infoAllotment.AllotmentId = objAllotmentSP.MaxOfAllotmentId();
                        objAllotmentSP.AllotmentAdd(infoAllotment);
                    }
                    else
                    {
                        objAllotmentSP.AllotmentEdit(infoAllotment);
                    }
                }
                // Runs once after every allotment is written, with the teacher and the ticked
                // divisions; divisions removed above are not passed.
                frmTeacherAllotment.SaveTimetable(cmbTeacher.SelectedValue.ToString(), lstDivisions);
                FillCombinedGrid();
                // Clearing also blanks the master id, so a further Save without loading an entry
                // creates a new one.
                ClearCombined();
                MessageBox.Show("Saved Successfully", "Welnetor edutimer demo", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), "Welnetor edutimer demo", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Takes one class out of its entry: its periods leave the timetable, its allotment and
        /// details row go.
        /// </summary>
        public void RemoveCombinedClass(string strCombinedDetailsId)
        {
            AllotmentSP objAllotmentSP = new AllotmentSP();
            TimeTableSP objTimeTableSP = new TimeTableSP();
            CombinedTeacherClassDetailsSP objCombinedSP = new CombinedTeacherClassDetailsSP();
            // The allotment id is looked up before the allotment is deleted, because the lookup
            // needs the allotment to exist. The timetable periods go first, then the allotment,
            // then the details row.
            objTimeTableSP.TimetableRemovePeriodByAllotmentID(objAllotmentSP.AllotmentViewByCombinedDetailsId(strCombinedDetailsId).AllotmentId);
            objAllotmentSP.AllotmentDeleteByCombinedDetailsId(strCombinedDetailsId);
            objCombinedSP.CombinedTeacherClassDetailsDelete(strCombinedDetailsId);
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            // With no entry loaded, Delete does nothing.
            if (strCombinedMasterId != "")
            {
                if (MessageBox.Show("Do you want to delete?", "Welnetor edutimer demo", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    CombinedTeacherClassDetailsSP objCombinedSP = new CombinedTeacherClassDetailsSP();
                    // Each details row of the loaded entry is taken out through
                    // RemoveCombinedClass; the list is refreshed and the form cleared afterwards.
                    foreach (DataRow dr in objCombinedSP.CombinedTeacherClassDetailsViewByMasterId(strCombinedMasterId).Rows)
                    {
                        RemoveCombinedClass(dr.ItemArray[0].ToString());
                    }
                    FillCombinedGrid();
                    ClearCombined();
                }
            }
        }

        private void btnClear_Click(object sender, EventArgs e)
        {
            ClearCombined();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            // Closing needs a Yes; any other answer leaves the form open with its contents intact.
            if (MessageBox.Show("Do you want to close?", "Welnetor edutimer demo", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                this.Close();
            }
        }
    }
}
