/*
 * Edits the subject allotments of one class. Picking a class in cmbClass loads its saved
 * allotments, or its room's subject period settings, into dgvClassAllotment. Rooms whose category
 * id is not "1" get a read-only listing in dgvClassAllotmentLab instead. Rows backed by combined
 * or bifurcation entries are painted Beige, and later steps test that colour as the lock marker.
 * Class selection sets chRoomId and chRoomCategoryId, which totals, save and delete read
 * afterwards. Save checks room and teacher period limits, deletes queued rows, adds or edits
 * allotments, pads teacher timetables with empty periods and reloads the grid.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace SchoolTimeTable
{
    /// <summary>
    /// Grid columns are addressed by index throughout: 0 subject, 1 teacher, 2 number of periods, 3
    /// charge, 4 lab room, 5 continuous period, 6 SlNo holding the saved allotment id, 7
    /// BifurMastrID. The order comes from the AddRange call in InitializeComponent, so moving a
    /// column there shifts every index used below.
    /// </summary>
    public class frmClassAllotment : Form
    {
        /// <summary>
        /// Room of the selected class, taken from the division record when a class is chosen.
        /// SaveTimetale and SumOfTotalPeriods skip their room lookups while it is empty, which is
        /// its state until a class with a room has been loaded.
        /// </summary>
        string chRoomId = "";
        /// <summary>
        /// Category of that room. The value "1" selects the editable allotment grid and any other
        /// value the lab grid. btnSave_Click, btnDelete_Click and TotalPeriods branch on it, and
        /// while it is still empty Save and Delete do nothing.
        /// </summary>
        string chRoomCategoryId="";        
        ToolTip tltpGenerator;
        /// <summary>
        /// Comma-joined teacher codes over their period limit, rebuilt by each
        /// TotalPeriodsOfTeacher call and shown in the save confirmation.
        /// </summary>
        string strMaxPeridTeches="";
        /// <summary>
        /// Sum of the room's periods over its days, set by SumOfTotalPeriods when chRoomId is not
        /// empty. btnSave_Click reads 0 as missing day settings.
        /// </summary>
        int inMax=0;
        /// <summary>
        /// Counts SelectedIndexChanged calls on cmbClass. Loading starts only from the third call
        /// and the count is never reset, so later changes, including those from the Clear button,
        /// always pass the test.
        /// </summary>
        int inClsIndex=0;
        /// <summary>
        /// Allotment ids of rows the user deleted, waiting for the next Save. Its single column is
        /// added in Load. DeleteSelectedAllotmentID consumes it. It is emptied on every class
        /// change and after a successful save.
        /// </summary>
        DataTable dtblDeletedIDs = new DataTable();

        /// <summary>
        /// Constructor
        /// </summary>
        public frmClassAllotment()
        {
            // Only builds controls and wires handlers; the lists are bound later in the Load
            // handler.
            InitializeComponent();
        }

        /// <summary>
        /// Page Load
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void frmClassAllotment_Load(object sender, EventArgs e)
        {
            // Any SelectedIndexChanged raised while cmbClass is bound or reset here counts toward
            // inClsIndex and loads nothing, because the count stays at two or less.
            FillClassCombo();
            // Clears the item preselected by binding, so no class is loaded until the user picks
            // one; the grid stays disabled until then.
            cmbClass.SelectedIndex = -1;
            dgvClassAllotment.Enabled = false;
            // Subject, teacher and lab lists are bound before any class is loaded, because loaded
            // rows store ids that these combo columns resolve to names.
            FillSubjectCombo();
            FillTeacherCombo();
            FillClassLabDivisionCombo();
            GridComboBoxCell.Attach(dgvClassAllotment);
            // Adds the AllotmentID column before any row deletion can reach CollectDeletedIds,
            // which writes to that column by name.
            CreateDataTableForAllotmentID();
        }


        /// <summary>
        /// To fill Class combo
        /// </summary>
        public void FillClassCombo()
        {
            DivisionSP objDivisionSP = new DivisionSP();
            DataTable dtbl = new DataTable();
            dtbl = objDivisionSP.DivisionViewAll();
            // With no divisions the combo stays unbound and empty. Otherwise column 2 of the
            // result is shown, and column 0 is the value that later calls pass on as the division
            // id.
            if (dtbl.Rows.Count > 0)
            {
                cmbClass.DataSource = dtbl;
                cmbClass.DisplayMember = dtbl.Columns[2].ToString();
                cmbClass.ValueMember = dtbl.Columns[0].ToString();
            }
        }

        /// <summary>
        /// To fill Lab Division combo
        /// </summary>
        public void FillClassLabDivisionCombo()
        {
            DivisionSP objDivisionSP = new DivisionSP();
            DataTable dtbl = new DataTable();
            // Lab choices come from their own query. Here column 0 is shown and column 1 is the
            // stored value, the reverse of the other lists.
            dtbl = objDivisionSP.ViewAllLabDivisionInRoomCategoryClass();
            if (dtbl.Rows.Count > 0)
            {
                classLab.DataSource = dtbl;
                classLab.DisplayMember = dtbl.Columns[0].ToString();
                classLab.ValueMember = dtbl.Columns[1].ToString();
            }
        }

        /// <summary>
        /// To fill Subject combo
        /// </summary>
        public void FillSubjectCombo()
        {
            SubjectSP objSubjectSP = new SubjectSP();
            DataTable dtbl = new DataTable();
            dtbl = objSubjectSP.SubjectViewAll();
            if (dtbl.Rows.Count > 0)
            {
                DataRow dr = null;
                if (dtbl.Rows.Count > 0)
                {
                    // A blank row with id 0 goes to the top so a subject cell can be shown empty.
                    // For example, subjects 5 and 7 become the list blank, 5, 7, in query order
                    // after the blank.
                    dr = dtbl.NewRow();
                    dr[0] = 0;
                    dr[1] = "";
                    dtbl.Rows.InsertAt(dr, 0);
                }

                classSubject.DataSource = dtbl;
                classSubject.DisplayMember = dtbl.Columns[1].ToString();
                classSubject.ValueMember = dtbl.Columns[0].ToString();
            }
        }

        /// <summary>
        /// To fill Teacher combo
        /// </summary>
        public void FillTeacherCombo()
        {
            TeacherSP objTeacherSP = new TeacherSP();
            DataTable dtbl = new DataTable();
            dtbl = objTeacherSP.TeacherViewAll();
            if (dtbl.Rows.Count > 0)
            {
                DataRow dr = null;
                if (dtbl.Rows.Count > 0)
                {
                    // Same blank first entry as the subject list, so rows prefilled from subject
                    // settings show no teacher until one is chosen.
                    dr = dtbl.NewRow();
                    dr[0] = 0;
                    dr[1] = "";
                    dtbl.Rows.InsertAt(dr, 0);
                }
                classTeacher.DataSource = dtbl;
                classTeacher.DisplayMember = dtbl.Columns[1].ToString();
                classTeacher.ValueMember = dtbl.Columns[0].ToString();
            }
        }

        /// <summary>
        /// Selected Index changer for Class combo
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cmbClass_SelectedIndexChanged(object sender, EventArgs e)
        {
             try
             {
                 // Counts every index change. Nothing is loaded until the third change, so the
                 // first two changes only clear the grid, the total and the queue.
                 inClsIndex++;
                 bool blChargeFalse = false;
                 // Grid, total and queued deletions are reset on every change, even an ignored one
                 // or a change to no class. Unsaved deletions of the previous class are therefore
                 // dropped rather than applied to the next one.
                 dgvClassAllotment.Rows.Clear();
                 lblTotal.Text = "";
                 dtblDeletedIDs.Clear();

                    AllotmentSP objAllotmentSP = new AllotmentSP();
                    DataTable dtbl = new DataTable();
                    // The lab grid stays hidden unless the room category below selects it.
                    dgvClassAllotmentLab.Visible = false;
                 if (cmbClass.SelectedIndex != -1)
                 {
                     if (inClsIndex > 2)
                     {
                         dgvClassAllotment.Enabled = true;
                         // Saved allotments for the class. When there are none, the grid is
                         // prefilled from the room's subject period settings instead.
                         dtbl = objAllotmentSP.AllotmentViewByDivisionId(cmbClass.SelectedValue.ToString());
                         
                         int i = 0;

                         DivisionSP objDivisionSP = new DivisionSP();
                         DivisionInfo infoDivision = new DivisionInfo();
                         string strDivisionId = cmbClass.SelectedValue.ToString();
                         infoDivision = objDivisionSP.DivisionView(strDivisionId);
                         // Kept for later calls. A division with no room leaves the grid enabled
                         // but empty, and no lock images or totals are set.
                         chRoomId = infoDivision.RoomId;
                         dgvClassAllotment.Visible = true;

                         if (chRoomId != null)
                         {
                             RoomSP objRoomSP = new RoomSP();
                             RoomInfo infoRoom = new RoomInfo();
                             infoRoom = objRoomSP.RoomView(chRoomId);
                             chRoomCategoryId = infoRoom.RoomCategoryId;

                             SubjectPeriodSettingsSP objSubjectPeriodSettingsSP = new SubjectPeriodSettingsSP();
                             DataTable dtblSubjectPeriodSetting = new DataTable();
                             // Category "1" uses the editable grid; every other category shows the
                             // lab grid.
                             if (chRoomCategoryId == "1")
                             {
                                 dgvClassAllotmentLab.Visible = false;
                                 dgvClassAllotment.Visible = true;
                                 if (dtbl.Rows.Count == 0)
                                 {
                                     // New class: one row per settings row, taking the subject id
                                     // from column 2 and the period count from column 3. Teacher,
                                     // charge, lab and id stay empty, so Save treats these rows as
                                     // new allotments once a teacher is chosen.
                                     dtblSubjectPeriodSetting = objSubjectPeriodSettingsSP.SubjectPeriodSettingsViewByRoomId(chRoomId);
                                     foreach (DataRow drow in dtblSubjectPeriodSetting.Rows)
                                     {

                                         // Rows were cleared above, so each row added here lands
                                         // at index i, ahead of the grid's new row.
                                         dgvClassAllotment.Rows.Add();
                                         dgvClassAllotment.Rows[i].Cells["classSubject"].Value = drow.ItemArray[2].ToString();
                                         dgvClassAllotment.Rows[i].Cells["classNoPeriod"].Value = drow.ItemArray[3].ToString();
                                         i++;
                                     }
                                 }
                                 else
                                 {
                                     // Saved rows map allotment columns to grid cells: 0 is the id
                                     // into SlNo, 2 the subject, 5 the teacher, 6 the lab, 7 the
                                     // charge, 8 the periods, 10 the continuous period and 12 the
                                     // bifurcation master id.
                                     foreach (DataRow drow in dtbl.Rows)
                                     {
                                         dgvClassAllotment.Rows.Add();
                                         dgvClassAllotment.Rows[i].Cells["classSubject"].Value = drow.ItemArray[2].ToString();
                                         dgvClassAllotment.Rows[i].Cells["classTeacher"].Value = drow.ItemArray[5].ToString();
                                         dgvClassAllotment.Rows[i].Cells["classNoPeriod"].Value = drow.ItemArray[8].ToString();
                                         dgvClassAllotment.Rows[i].Cells["classCharge"].Value = drow.ItemArray[7];
                                         dgvClassAllotment.Rows[i].Cells["classLab"].Value = drow.ItemArray[6].ToString();
                                         dgvClassAllotment.Rows[i].Cells["continuousPeriod"].Value = drow.ItemArray[10].ToString();
                                         dgvClassAllotment.Rows[i].Cells["SlNo"].Value = drow.ItemArray[0].ToString();
                                         dgvClassAllotment.Rows[i].Cells["BifurMastrID"].Value = drow.ItemArray[12].ToString();

                                         // A non-empty column 3 marks a combined entry. The row is
                                         // made read-only, painted Beige and given a tooltip on
                                         // its six visible cells. Later code tests Beige, not
                                         // ReadOnly, to decide whether a row is locked.
                                         if (drow.ItemArray[3].ToString() != "")
                                         {
                                             dgvClassAllotment.Rows[i].ReadOnly = true;
                                             dgvClassAllotment.Rows[i].DefaultCellStyle.BackColor = Color.Beige;
                                             dgvClassAllotment.Rows[i].Cells[0].ToolTipText = "Combined Entry";
                                             dgvClassAllotment.Rows[i].Cells[1].ToolTipText = "Combined Entry";
                                             dgvClassAllotment.Rows[i].Cells[2].ToolTipText = "Combined Entry";
                                             dgvClassAllotment.Rows[i].Cells[3].ToolTipText = "Combined Entry";
                                             dgvClassAllotment.Rows[i].Cells[4].ToolTipText = "Combined Entry";
                                             dgvClassAllotment.Rows[i].Cells[5].ToolTipText = "Combined Entry";

                                         }

                                         // A non-empty column 4 marks a bifurcation entry and gets
                                         // the same lock. A row with both marks keeps the
                                         // bifurcation tooltip because it is set last.
                                         if (drow.ItemArray[4].ToString() != "")
                                         {
                                             dgvClassAllotment.Rows[i].ReadOnly = true;
                                             dgvClassAllotment.Rows[i].DefaultCellStyle.BackColor = Color.Beige;
                                             dgvClassAllotment.Rows[i].Cells[0].ToolTipText = "Bifurcation Entry";
                                             dgvClassAllotment.Rows[i].Cells[1].ToolTipText = "Bifurcation Entry";
                                             dgvClassAllotment.Rows[i].Cells[2].ToolTipText = "Bifurcation Entry";
                                             dgvClassAllotment.Rows[i].Cells[3].ToolTipText = "Bifurcation Entry";
                                             dgvClassAllotment.Rows[i].Cells[4].ToolTipText = "Bifurcation Entry";
                                             dgvClassAllotment.Rows[i].Cells[5].ToolTipText = "Bifurcation Entry";
                                         }

                                         // Any plain row, with neither mark, sets the flag and
                                         // suppresses the append below.
                                         if (drow.ItemArray[3].ToString() == "" && drow.ItemArray[4].ToString() == "")
                                         {
                                             blChargeFalse = true;
                                         }
                                         i++;
                                     }
                                     // The room's settings subjects are appended, minus those
                                     // already listed, only when every saved row is combined or
                                     // bifurcation. Example: locked saved subjects 5 and 7 with
                                     // settings 5, 6, 7 add one new row, for subject 6.
                                     if (blChargeFalse == false)
                                     {
                                         dtblSubjectPeriodSetting = objSubjectPeriodSettingsSP.SubjectPeriodSettingsViewByRoomId(chRoomId);
                                         dtblSubjectPeriodSetting = FilterSubjectSettingsTable(dtbl, dtblSubjectPeriodSetting);
                                         foreach (DataRow dr in dtblSubjectPeriodSetting.Rows)
                                         {
                                             dgvClassAllotment.Rows.Add();
                                             dgvClassAllotment.Rows[i].Cells["classSubject"].Value = dr.ItemArray[2].ToString();
                                             dgvClassAllotment.Rows[i].Cells["classNoPeriod"].Value = dr.ItemArray[3].ToString();
                                             i++;
                                         }
                                     }

                                 }
                             }
                             else
                             {
                                 // Other categories: the read-only lab grid shows this division's
                                 // lab details, or its extra details when there are none, all
                                 // painted Beige. The editable grid stays cleared and hidden.
                                 dgvClassAllotmentLab.Visible = true;
                                 dgvClassAllotment.Visible = false;
                                 dtbl = objDivisionSP.ViewLabDivisionDetailsForAllotment(cmbClass.SelectedValue.ToString());
                                 if (dtbl.Rows.Count == 0)
                                 {
                                     dtbl = objDivisionSP.ViewExtraDivisionDetailsForAllotment(cmbClass.SelectedValue.ToString());
                                 }
                                 dgvClassAllotmentLab.DataSource = dtbl;
                                 dgvClassAllotmentLab.DefaultCellStyle.BackColor = Color.Beige;
                             }

                             // Runs for both categories. LockGridSettings puts the lock image on
                             // Beige rows of the editable grid, and TotalPeriods sums whichever
                             // grid the category selects.
                             LockGridSettings();
                             TotalPeriods();
                         }
                     }
                 }
             }
             catch (Exception ex)
             {
                 // A failure while loading is shown as the full exception text, and the grid keeps
                 // whatever rows were added before it.
                 MessageBox.Show(ex.ToString(), "Welnetor edutimer demo", MessageBoxButtons.OK, MessageBoxIcon.Information);
             }
        }

        /// <summary>
        /// To remove Subject that already in Grigview from Subject Settings Table
        /// </summary>
        /// <param name="dtblAllot"></param>
        /// <param name="dtblSettgs"></param>
        /// <returns></returns>
        public DataTable FilterSubjectSettingsTable(DataTable dtblAllot, DataTable dtblSettgs)
        {
            // For each allotment row, removes the first settings row with the same subject id in
            // column 2 and then breaks, which also ends the inner enumeration right after the
            // removal. The table passed in is changed and returned. Example: allotments 5, 7 with
            // settings 5, 6, 7, 7 leave 6, 7, since each allotment row removes at most one match.
            foreach (DataRow drAll in dtblAllot.Rows)
            {
                foreach (DataRow drSetttg in dtblSettgs.Rows)
                {
                    if (drAll.ItemArray[2].ToString() == drSetttg.ItemArray[2].ToString())
                    {
                        dtblSettgs.Rows.Remove(drSetttg);
                        break;
                    }
                }
            }
            return dtblSettgs;
        }

        /// <summary>
        /// To show Details in Grid
        /// </summary>
        public void AfterSaveShowDetails()
        {
            // Reloads the saved allotments without the settings subjects and applies the same
            // combined and bifurcation locking as on class selection. Column 6 gets the new ids.
            // Under Mono, clearing while the current cell sits in the new row leaves that row
            // with a stale index, and the RowsRemoved handler then fails on it.
            dgvClassAllotment.CurrentCell = null;
            dgvClassAllotment.Rows.Clear();
            AllotmentSP objAllotmentSP = new AllotmentSP();
            DataTable dtbl = new DataTable();
            // A non-empty cmbClass.Text stands for a selected class. chRoomId and chRoomCategoryId
            // are not reloaded, so the lock and total steps below use the values from the last
            // class selection.
            if (cmbClass.Text != "")
            {
                dtbl = objAllotmentSP.AllotmentViewByDivisionId(cmbClass.SelectedValue.ToString());
                int i = 0;
                foreach (DataRow drow in dtbl.Rows)
                {
                    dgvClassAllotment.Rows.Add();
                    dgvClassAllotment.Rows[i].Cells["classSubject"].Value = drow.ItemArray[2].ToString();
                    dgvClassAllotment.Rows[i].Cells["classTeacher"].Value = drow.ItemArray[5].ToString();
                    dgvClassAllotment.Rows[i].Cells["classNoPeriod"].Value = drow.ItemArray[8].ToString();
                    dgvClassAllotment.Rows[i].Cells["classCharge"].Value = drow.ItemArray[7];
                    dgvClassAllotment.Rows[i].Cells["classLab"].Value = drow.ItemArray[6].ToString();
                    dgvClassAllotment.Rows[i].Cells["continuousPeriod"].Value = drow.ItemArray[10].ToString();
                    dgvClassAllotment.Rows[i].Cells["SlNo"].Value = drow.ItemArray[0].ToString();
                    dgvClassAllotment.Rows[i].Cells["BifurMastrID"].Value = drow.ItemArray[12].ToString();

                    if (drow.ItemArray[3].ToString() != "")
                    {
                        dgvClassAllotment.Rows[i].ReadOnly = true;
                        dgvClassAllotment.Rows[i].DefaultCellStyle.BackColor = Color.Beige;
                        dgvClassAllotment.Rows[i].Cells[0].ToolTipText = "Combined Entry";
                        dgvClassAllotment.Rows[i].Cells[1].ToolTipText = "Combined Entry";
                        dgvClassAllotment.Rows[i].Cells[2].ToolTipText = "Combined Entry";
                        dgvClassAllotment.Rows[i].Cells[3].ToolTipText = "Combined Entry";
                        dgvClassAllotment.Rows[i].Cells[4].ToolTipText = "Combined Entry";
                        dgvClassAllotment.Rows[i].Cells[5].ToolTipText = "Combined Entry";

                    }

                    if (drow.ItemArray[4].ToString() != "")
                    {
                        dgvClassAllotment.Rows[i].ReadOnly = true;
                        dgvClassAllotment.Rows[i].DefaultCellStyle.BackColor = Color.Beige;
                        dgvClassAllotment.Rows[i].Cells[0].ToolTipText = "Bifurcation Entry";
                        dgvClassAllotment.Rows[i].Cells[1].ToolTipText = "Bifurcation Entry";
                        dgvClassAllotment.Rows[i].Cells[2].ToolTipText = "Bifurcation Entry";
                        dgvClassAllotment.Rows[i].Cells[3].ToolTipText = "Bifurcation Entry";
                        dgvClassAllotment.Rows[i].Cells[4].ToolTipText = "Bifurcation Entry";
                        dgvClassAllotment.Rows[i].Cells[5].ToolTipText = "Bifurcation Entry";
                    }
                    i++;
                }
                // Lock images and the total are rebuilt because Rows.Clear removed the converted
                // cells and emptied the grid.
                LockGridSettings();
                TotalPeriods();
            }
        }

        /// <summary>
        /// To add Lock Icon in Grid
        /// </summary>
        /// <param name="pcolIndex"></param>
        /// <param name="prowIndex"></param>
        private void LockVisibleTrue(int pcolIndex, int prowIndex)
        {
            //Add a new Cell - use the old one as a template
            TextAndImageCell newCell = new TextAndImageCell();
            // The lock always goes into column 5, the continuous period cell. The TextAndImageCell
            // copies that cell's value and style, so the Beige back colour survives, and draws the
            // image at offset 75, 5.
            newCell.Image = imgLock.Image;
            newCell.Value = dgvClassAllotment[5, prowIndex].Value;
            newCell.Style = dgvClassAllotment[5, prowIndex].Style;
            newCell.XPos = 75;
            newCell.YPos = 5;
            // The old cell is removed before the new one is inserted at the same index, so the row
            // keeps eight cells and the column indexes used elsewhere stay valid.
            dgvClassAllotment.Rows[prowIndex].Cells.RemoveAt(5);
            dgvClassAllotment.Rows[prowIndex].Cells.Insert(5, newCell);
        }

        /// <summary>
        /// To check the Icon is shown to locked row
        /// </summary>
        public void LockGridSettings()
        {
            // Only Beige rows are converted. It runs after each load and again whenever rows are
            // removed, each time replacing the image cell of a Beige row with a fresh one.
            foreach (DataGridViewRow  gridRow in dgvClassAllotment.Rows)
            {
                if (gridRow.DefaultCellStyle.BackColor == Color.Beige)
                {
                    LockVisibleTrue(0, gridRow.Index);
                }
            }
        }

        /// <summary>
        /// Save Button
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                // Nothing happens without a class, and only category "1" saves; the lab grid has
                // no save path on this form.
                if (cmbClass.SelectedIndex != -1)
                {
                    if (chRoomCategoryId == "1")
                    {
                        // Runs first. Besides comparing the grid total with the room's capacity,
                        // it refreshes lblTotal and sets inMax, which the next check reads.
                        bool bl = SumOfTotalPeriods();

                        // An inMax of 0 means the room's day settings sum to no periods, so saving
                        // is refused with the day settings message.
                        if (inMax != 0)
                        {
                            if (bl)
                            {

                                // Teacher limits only warn. Yes goes on to save, and No leaves
                                // everything unsaved.
                                bl = TotalPeriodsOfTeacher();
                                if (bl)
                                {
                                    if (MessageBox.Show(strMaxPeridTeches + "  Teachers Maximum periods limit over, \n Do you want to continue?", "Welnetor edutimer demo", MessageBoxButtons.YesNo, MessageBoxIcon.Information) == DialogResult.Yes)
                                    {
                                        // The order matters. Queued deletions go first, then adds
                                        // and edits, then timetable padding for the teachers in
                                        // the grid. The queue is cleared only afterwards, and the
                                        // reload puts new allotment ids into column 6 so a second
                                        // save edits rather than adds again.
                                        if (ClassGridCheck())
                                        {
                                            DeleteSelectedAllotmentID();
                                            SaveAllotment();
                                            SaveTimetale();
                                            dtblDeletedIDs.Clear();
                                            AfterSaveShowDetails();
                                            MessageBox.Show("Saved Successfully", "Welnetor edutimer demo", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                        }
                                        cmbClass.Focus();
                                    }
                                }
                                else
                                {
                                    // No teacher is over the limit, so the same sequence runs
                                    // without asking.
                                    if (ClassGridCheck())
                                    {
                                        DeleteSelectedAllotmentID();
                                        SaveAllotment();
                                        SaveTimetale();
                                        dtblDeletedIDs.Clear();
                                        AfterSaveShowDetails();
                                        MessageBox.Show("Saved Successfully", "Welnetor edutimer demo", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                    }
                                    cmbClass.Focus();
                                }
                            }
                            else
                            {
                                // The grid total exceeds the room's period sum, and nothing is
                                // written.
                                MessageBox.Show("Exceeded class period ", "Welnetor edutimer demo", MessageBoxButtons.OK, MessageBoxIcon.Information);                                
                            }
                        }
                        else
                        {                            
                            MessageBox.Show("Day settings not done for this class", "Welnetor edutimer demo", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                    }
                }
            }
            catch(Exception ex)
            {
                // Any failure during checks or writes is shown as its full exception text.
                MessageBox.Show(ex.ToString(), "Welnetor edutimer demo", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Grid validation
        /// </summary>
        /// <returns></returns>
        public bool ClassGridCheck()
        {
            // Rows.Count includes the grid's new row, so a count of 1 means no committed rows, and
            // only then can the check fail. It passes when deletions are queued, so a cleared grid
            // can be saved. Otherwise it needs subject, teacher and a non-empty period count in
            // the first row. With two or more rows it returns true.
            bool bl=true;
            if (dgvClassAllotment.Rows.Count == 1)
            {
                if (dtblDeletedIDs.Rows.Count > 0)
                {
                    bl = true;
                }
                else
                {
                    if (dgvClassAllotment.Rows[0].Cells[0].Value != null && dgvClassAllotment.Rows[0].Cells[1].Value != null
                        && dgvClassAllotment.Rows[0].Cells[2].Value != null
                        && cmbClass.Text != "" && dgvClassAllotment.Rows[0].Cells[2].Value.ToString() != "")
                    {
                        bl = true;
                    }
                    else
                    {
                        bl = false;
                    }
                }
            }
            return bl;
        }
      
        /// <summary>
        /// For Saving Allotment
        /// </summary>
        public void SaveAllotment()
        {
            AllotmentSP objAllotmentSP = new AllotmentSP();
            AllotmentInfo infoAllotment = new AllotmentInfo();
            AllotmentInfo infoAllotmentBifurMstr = new AllotmentInfo();
            DataTable dtbl = new DataTable();
            if (cmbClass.Text != "")
            {
                dtbl = objAllotmentSP.AllotmentViewByDivisionId(cmbClass.SelectedValue.ToString());
                bool bl;
                // Beige rows are skipped, so combined and bifurcation allotments are not rewritten
                // here. Column 6 decides between adding a new allotment and editing a saved one,
                // and the charge box in column 3 decides which cells are required.
                foreach (DataGridViewRow gridRow in dgvClassAllotment.Rows)
                {
                    if (gridRow.DefaultCellStyle.BackColor != Color.Beige)
                    {
                        if (gridRow.Cells[6].Value == null)
                        {
                            // A null or unchecked charge cell reads as false, since
                            // Convert.ToBoolean returns false for null.
                            bl = Convert.ToBoolean(dgvClassAllotment[gridRow.Cells[3].ColumnIndex, gridRow.Cells[3].RowIndex].Value);
                            if (bl == false)
                            {
                                // Without charge, a row is saved only when subject, teacher and
                                // period count are all non-empty; incomplete rows are passed over
                                // without a message.
                                if (gridRow.Cells[0].Value != null && gridRow.Cells[1].Value != null && gridRow.Cells[2].Value != null
                                && cmbClass.Text != "" && gridRow.Cells[2].Value.ToString() != "" && gridRow.Cells[0].Value.ToString() != "" 
                                && gridRow.Cells[1].Value.ToString() != "")
                                {
                                    // The id comes from MaxOfAllotmentId, called again for each
                                    // added row just before its insert.
                                    infoAllotment.AllotmentId = objAllotmentSP.MaxOfAllotmentId();
                                    infoAllotment.DivisionId = cmbClass.SelectedValue.ToString();
                                    infoAllotment.SubjectId = gridRow.Cells[0].Value.ToString();
                                    infoAllotment.TeacherId = gridRow.Cells[1].Value.ToString();
                                    infoAllotment.NoOfPeriods = int.Parse(gridRow.Cells[2].Value.ToString());
                                    infoAllotment.Charge = Convert.ToBoolean(dgvClassAllotment[gridRow.Cells[3].ColumnIndex, gridRow.Cells[3].RowIndex].Value);
                                    // A missing or empty lab is stored as an empty string.
                                    if (gridRow.Cells[4].Value == null)
                                    {
                                        infoAllotment.LabDivisionId = "";
                                    }
                                    else
                                    {
                                        if (gridRow.Cells[4].Value.ToString() == "")
                                        {
                                            infoAllotment.LabDivisionId = "";
                                        }
                                        else
                                        {
                                            infoAllotment.LabDivisionId = gridRow.Cells[4].Value.ToString();
                                        }
                                    }
                                    
                                    
                                    // Continuous period defaults to 1. Blank or 0 become 1, and 3
                                    // stays 3.
                                    if (gridRow.Cells[5].Value == null || gridRow.Cells[5].Value.ToString() == "")
                                    {
                                        infoAllotment.ContinousPeriods = 1;
                                    }
                                    else
                                    {
                                        if (int.Parse(gridRow.Cells[5].Value.ToString()) == 0)
                                        {
                                            infoAllotment.ContinousPeriods = 1;
                                        }
                                        else
                                        {
                                            infoAllotment.ContinousPeriods = int.Parse(gridRow.Cells[5].Value.ToString());
                                        }
                                    }
                                    // A new allotment starts with all its periods remaining and
                                    // with empty combined, bifurcation and description values.
                                    infoAllotment.RemainingPeriods = int.Parse(gridRow.Cells[2].Value.ToString());
                                    infoAllotment.CombinedDetailsId = "";
                                    infoAllotment.BifurcationDetailsId = "";
                                    infoAllotment.Description = "";
                                    objAllotmentSP.AllotmentAdd(infoAllotment);
                                }
                            }
                            else
                            {
                                // With charge, only a teacher is required. A missing period count
                                // becomes 0, and a missing subject also zeroes the continuous
                                // period and clears the lab, so a charge-only row can be stored.
                                if (gridRow.Cells[1].Value != null  && cmbClass.Text != "")
                                {
                                    infoAllotment.AllotmentId = objAllotmentSP.MaxOfAllotmentId();
                                    infoAllotment.DivisionId = cmbClass.SelectedValue.ToString();
                                    if (gridRow.Cells[1].Value != null)
                                    {
                                        infoAllotment.TeacherId = gridRow.Cells[1].Value.ToString();
                                    }
                                    else
                                    {
                                        infoAllotment.TeacherId = "";
                                    }
                                    if (gridRow.Cells[2].Value == null || gridRow.Cells[2].Value.ToString() == "")
                                    {
                                        infoAllotment.NoOfPeriods = 0;
                                        infoAllotment.RemainingPeriods= 0;
                                    }
                                    else
                                    {
                                        infoAllotment.NoOfPeriods = int.Parse(gridRow.Cells[2].Value.ToString());
                                        infoAllotment.RemainingPeriods = int.Parse(gridRow.Cells[2].Value.ToString());
                                    }
                                    
                                    infoAllotment.Charge = Convert.ToBoolean(dgvClassAllotment[gridRow.Cells[3].ColumnIndex, gridRow.Cells[3].RowIndex].Value);

                                    if (gridRow.Cells[4].Value == null)
                                    {
                                        infoAllotment.LabDivisionId = "";
                                    }
                                    else
                                    {
                                        if (gridRow.Cells[4].Value.ToString() == "")
                                        {
                                            infoAllotment.LabDivisionId = "";
                                        }
                                        else
                                        {
                                            infoAllotment.LabDivisionId = gridRow.Cells[4].Value.ToString();
                                        }
                                    }
                                    if (gridRow.Cells[5].Value == null || gridRow.Cells[5].Value.ToString() == "")
                                    {
                                        infoAllotment.ContinousPeriods = 1;
                                    }
                                    else
                                    {
                                        if (int.Parse(gridRow.Cells[5].Value.ToString()) == 0)
                                        {
                                            infoAllotment.ContinousPeriods = 1;
                                        }
                                        else
                                        {
                                            infoAllotment.ContinousPeriods = int.Parse(gridRow.Cells[5].Value.ToString());
                                        }
                                    }
                                    
                                    if (gridRow.Cells[0].Value != null && gridRow.Cells[0].Value.ToString() != "")
                                    {
                                        infoAllotment.SubjectId = gridRow.Cells[0].Value.ToString();
                                    }
                                    else
                                    {
                                        infoAllotment.SubjectId = "";
                                        infoAllotment.NoOfPeriods = 0;
                                        infoAllotment.RemainingPeriods= 0;
                                        infoAllotment.ContinousPeriods = 0;
                                        infoAllotment.LabDivisionId = "";
                                    }
                                    infoAllotment.CombinedDetailsId = "";
                                    infoAllotment.BifurcationDetailsId = "";
                                    infoAllotment.Description = "";
                                    objAllotmentSP.AllotmentAdd(infoAllotment);
                                }
                            }
                        }
                        //ID Given
                        else
                        {

                            // Column 6 holds the saved id. The same rules as for new rows decide
                            // what is required, but the record is edited in place.
                            bl = Convert.ToBoolean(dgvClassAllotment[gridRow.Cells[3].ColumnIndex, gridRow.Cells[3].RowIndex].Value);
                            if (bl == false)
                            {
                                if (gridRow.Cells[0].Value != null && gridRow.Cells[1].Value != null
                                    && gridRow.Cells[2].Value != null && cmbClass.Text != ""
                                    && gridRow.Cells[2].Value.ToString() != "" && gridRow.Cells[0].Value.ToString() != ""
                                    && gridRow.Cells[1].Value.ToString() != "")
                                {
                                    // The saved id is reused, so the edit replaces that allotment
                                    // rather than adding one.
                                    infoAllotment.AllotmentId = gridRow.Cells[6].Value.ToString();
                                    infoAllotment.DivisionId = cmbClass.SelectedValue.ToString();
                                    infoAllotment.SubjectId = gridRow.Cells[0].Value.ToString();
                                    infoAllotment.TeacherId = gridRow.Cells[1].Value.ToString();
                                    infoAllotment.NoOfPeriods = int.Parse(gridRow.Cells[2].Value.ToString());
                                    infoAllotment.Charge = Convert.ToBoolean(dgvClassAllotment[gridRow.Cells[3].ColumnIndex, gridRow.Cells[3].RowIndex].Value);

                                    if (gridRow.Cells[4].Value == null)
                                    {
                                        infoAllotment.LabDivisionId = "";
                                    }
                                    else
                                    {
                                        if (gridRow.Cells[4].Value.ToString() == "")
                                        {
                                            infoAllotment.LabDivisionId = "";
                                        }
                                        else
                                        {
                                            infoAllotment.LabDivisionId = gridRow.Cells[4].Value.ToString();
                                        }
                                    }


                                    if (gridRow.Cells[5].Value == null || gridRow.Cells[5].Value.ToString() == "")
                                    {
                                        infoAllotment.ContinousPeriods = 1;
                                    }
                                    else
                                    {
                                        if (int.Parse(gridRow.Cells[5].Value.ToString()) == 0)
                                        {
                                            infoAllotment.ContinousPeriods = 1;
                                        }
                                        else
                                        {
                                            infoAllotment.ContinousPeriods = int.Parse(gridRow.Cells[5].Value.ToString());
                                        }
                                    }

                                    // Remaining periods are reset to the full count on every edit.
                                    infoAllotment.RemainingPeriods = int.Parse(gridRow.Cells[2].Value.ToString());
                                    // Combined and bifurcation links are read from the stored
                                    // allotment and written back unchanged, since the grid does
                                    // not hold them.
                                    infoAllotmentBifurMstr = objAllotmentSP.AllotmentView(gridRow.Cells[6].Value.ToString());
                                    infoAllotment.CombinedDetailsId = infoAllotmentBifurMstr.CombinedDetailsId;
                                    infoAllotment.BifurcationDetailsId = infoAllotmentBifurMstr.BifurcationDetailsId;
                                    infoAllotment.Description = "";
                                    objAllotmentSP.AllotmentEdit(infoAllotment);
                                    // After each edit, the timetable periods of every unlocked
                                    // saved row in the grid are removed, not only this row's. With
                                    // three edited rows this pass runs three times over the whole
                                    // grid.
                                    RemoveTimetable();
                                }
                            }
                            else
                            {
                                // An edited charge row needs a non-empty teacher; the other cells
                                // follow the charge rules used for new rows.
                                if (gridRow.Cells[1].Value != null  && cmbClass.Text != "" && gridRow.Cells[1].Value.ToString() != "")
                                {
                                    infoAllotment.AllotmentId = gridRow.Cells[6].Value.ToString();
                                    infoAllotment.DivisionId = cmbClass.SelectedValue.ToString();
                                    if (gridRow.Cells[1].Value != null)
                                    {
                                        infoAllotment.TeacherId = gridRow.Cells[1].Value.ToString();
                                    }
                                    else
                                    {
                                        infoAllotment.TeacherId = "";
                                    }
                                    if (gridRow.Cells[2].Value == null || gridRow.Cells[2].Value.ToString() == "")
                                    {
                                        infoAllotment.NoOfPeriods = 0;
                                        infoAllotment.RemainingPeriods = 0;
                                    }
                                    else
                                    {
                                        infoAllotment.NoOfPeriods = int.Parse(gridRow.Cells[2].Value.ToString());
                                        infoAllotment.RemainingPeriods = int.Parse(gridRow.Cells[2].Value.ToString());
                                    }

                                    infoAllotment.Charge = Convert.ToBoolean(dgvClassAllotment[gridRow.Cells[3].ColumnIndex, gridRow.Cells[3].RowIndex].Value);

                                    if (gridRow.Cells[4].Value == null)
                                    {
                                        infoAllotment.LabDivisionId = "";
                                    }
                                    else
                                    {
                                        if (gridRow.Cells[4].Value.ToString() == "")
                                        {
                                            infoAllotment.LabDivisionId = "";
                                        }
                                        else
                                        {
                                            infoAllotment.LabDivisionId = gridRow.Cells[4].Value.ToString();
                                        }
                                    }

                                    if (gridRow.Cells[5].Value == null || gridRow.Cells[5].Value.ToString() == "")
                                    {
                                        infoAllotment.ContinousPeriods = 1;
                                    }
                                    else
                                    {
                                        if (int.Parse(gridRow.Cells[5].Value.ToString()) == 0)
                                        {
                                            infoAllotment.ContinousPeriods = 1;
                                        }
                                        else
                                        {
                                            infoAllotment.ContinousPeriods = int.Parse(gridRow.Cells[5].Value.ToString());
                                        }
                                    }
                                    if (gridRow.Cells[0].Value != null && gridRow.Cells[0].Value.ToString() != "")
                                    {
                                        infoAllotment.SubjectId = gridRow.Cells[0].Value.ToString();
                                    }
                                    else
                                    {
                                        infoAllotment.SubjectId = "";
                                        infoAllotment.NoOfPeriods = 0;
                                        infoAllotment.RemainingPeriods = 0;
                                        infoAllotment.ContinousPeriods = 0;
                                        infoAllotment.LabDivisionId = "";
                                    }

                                    // Links are carried over from the stored record as in the edit
                                    // without charge.
                                    infoAllotmentBifurMstr = objAllotmentSP.AllotmentView(gridRow.Cells[6].Value.ToString());
                                    infoAllotment.CombinedDetailsId = infoAllotmentBifurMstr.CombinedDetailsId;
                                    infoAllotment.BifurcationDetailsId = infoAllotmentBifurMstr.BifurcationDetailsId;
                                    infoAllotment.Description = "";
                                    objAllotmentSP.AllotmentEdit(infoAllotment);
                                    RemoveTimetable();
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Save TimeTable
        /// </summary>
        public void SaveTimetale()
        {
            TimeTableSP objTimeTableSP = new TimeTableSP();
            TimeTableInfo infoTimetable = new TimeTableInfo();
            RoomDaySettingsSP objRoomDaySettingsSP = new RoomDaySettingsSP();
            DataTable dtblDayPeriod = new DataTable();
            // Pads teacher timetables with empty periods on the class room's days. Nothing is
            // added when the class has no room id or the room has no day settings.
            if (chRoomId != "")
            {
                dtblDayPeriod = objRoomDaySettingsSP.ViewDayAndPeriodsByRoomID(chRoomId);
                if(dtblDayPeriod.Rows.Count!=0)
                {
                string strId;
                int inTotalPeriodsUsed;
                int inTotalPeriods;
                int inCount;
                int inRemaining;
                // Locked rows count too: any row with subject, teacher and a period count sends
                // its teacher through, so a teacher on several rows is visited once per row.
                foreach (DataGridViewRow gridRow in dgvClassAllotment.Rows)
                {
                    if (gridRow.Cells[0].Value != null && gridRow.Cells[1].Value != null
                        && gridRow.Cells[2].Value != null
                        && gridRow.Cells[2].Value.ToString() != "" )
                    {
                    strId = gridRow.Cells[1].Value.ToString();
                        foreach (DataRow drow in dtblDayPeriod.Rows)
                        {
                            // For each day, column 0 is the day id and column 1 the number of
                            // periods. The teacher's highest period number already stored on that
                            // day decides where padding starts.
                            inTotalPeriodsUsed = objTimeTableSP.MaxOfPeriodNoByDayAndTeacherIDs(strId, drow.ItemArray[0].ToString());
                            inTotalPeriods = int.Parse(drow.ItemArray[1].ToString());
                            if (inTotalPeriodsUsed == 0)
                            {
                                // The teacher has nothing that day, so periods count down from the
                                // room's total to 1. Example: 7 periods adds 7, 6, 5, 4, 3, 2, 1.
                                for (inCount = inTotalPeriods; inCount > 0; inCount--)
                                {
                                    // Each slot gets a new id and stays empty: no allotment,
                                    // subject, lab, division or master ids, and it is neither
                                    // locked nor blocked.
                                    infoTimetable.TimetableId = objTimeTableSP.MaxOfTimetableId();
                                    infoTimetable.TeacherId = strId;
                                    infoTimetable.DayId = drow.ItemArray[0].ToString();
                                    infoTimetable.PeriodNo = inCount;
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
                            else
                            {
                                // Otherwise only the periods above the highest stored one are
                                // added. Example: 7 periods with 4 used adds 7, 6, 5; with 7 or
                                // more used nothing is added.
                                inRemaining = inTotalPeriods - inTotalPeriodsUsed;
                                if (inRemaining > 0)
                                {
                                    for (inCount = inRemaining; inCount > 0; inCount--)
                                    {
                                        infoTimetable.TimetableId = objTimeTableSP.MaxOfTimetableId();
                                        infoTimetable.TeacherId = strId;
                                        infoTimetable.DayId = drow.ItemArray[0].ToString();
                                        infoTimetable.PeriodNo = inTotalPeriodsUsed + inCount;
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
                    }
                }
            }
            }
        }

        /// <summary>
        /// To check in Room Settings that class has sufficient room or not
        /// </summary>
        /// <returns></returns>
        public bool SumOfTotalPeriods()
        {
            bool bl=true;
            RoomDaySettingsSP objRoomDaySettingsSP = new RoomDaySettingsSP();
            AllotmentSP objAllotmentSP = new AllotmentSP();


            int inTotalNorAllot = 0;
            int infotalNorAllotBifur = 0;

            // Sums column 2 of every row, then replaces the grid's bifurcation rows, those with a
            // non-empty column 7, with the stored bifurcation sum of the class. Example: rows of
            // 5, 4 and 3 periods, the 3 being bifurcation, with a stored sum of 6 give 5 + 4 + 3 -
            // 3 + 6 = 15.
            foreach (DataGridViewRow gridRow in dgvClassAllotment.Rows)
            {
                if (gridRow.Cells[2].Value != null)
                {
                    if (gridRow.Cells[2].Value.ToString() != "")
                    {
                        int inSubjectPeriod;
                        // Period cells are parsed with Convert.ToInt32, so their text has to be a
                        // whole number; the key filter on this column admits only number
                        // characters.
                        inSubjectPeriod = Convert.ToInt32(gridRow.Cells[2].Value);
                        inTotalNorAllot = inTotalNorAllot + inSubjectPeriod;
                    }
                }
                if (gridRow.Cells[7].Value != null)
                {
                    if (gridRow.Cells[7].Value.ToString() != "")
                    {
                        int inSubjectPeriod;
                        // A bifurcation row's periods come from column 2; column 7 only marks the
                        // row. A null column 2 counts as 0 here.
                        inSubjectPeriod = Convert.ToInt32(gridRow.Cells[2].Value);
                        infotalNorAllotBifur = infotalNorAllotBifur + inSubjectPeriod;
                    }
                }
            }
            int infotalAllotBifur = objAllotmentSP.ViewSumOfBifurPeriodsByDivisionID(cmbClass.SelectedValue.ToString());
            inTotalNorAllot = inTotalNorAllot - infotalNorAllotBifur;
            inTotalNorAllot = inTotalNorAllot + infotalAllotBifur;
            // The label shows the adjusted total before the capacity check.
            lblTotal.Text = inTotalNorAllot.ToString();
                int inTotalPeriods;
            // Without a room id there is no capacity to compare, and true is returned.
            if (chRoomId != "")
            {
                // The room's period sum across its days; btnSave_Click reads 0 here as missing day
                // settings.
                inTotalPeriods = objRoomDaySettingsSP.ViewSumOfTotalPeriodsByRoomID(chRoomId);
                inMax = inTotalPeriods;
                // Equal totals pass: 30 allotted against 30 available returns true, and 31 returns
                // false.
                if (inTotalPeriods < inTotalNorAllot)
                {
                    bl=false;
                }
            }
            return bl;
        }

        /// <summary>
        /// Key up for grid
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Control_KeyUp(object sender, KeyEventArgs e)
        {
            
        }

        /// <summary>
        /// Editing Control
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvClassAllotment_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            // Only text box editors get the key handlers; combo and check box cells edit without
            // them.
            DataGridViewTextBoxEditingControl tb = e.Control as DataGridViewTextBoxEditingControl;
            if (tb != null)
            {
                // The grid may hand over the same control for each edit, so the handlers are
                // taken off before they are added, and each runs once a key.
                tb.KeyPress -= new KeyPressEventHandler(TextBoxCellEditControlKeyPress);
                tb.KeyDown -= new KeyEventHandler(TextBoxCellEditControlKeyDown);
                tb.KeyPress += new KeyPressEventHandler(TextBoxCellEditControlKeyPress);
                tb.KeyDown += new KeyEventHandler(TextBoxCellEditControlKeyDown);
            }
        }

        /// <summary>
        /// Key Press for accept integer
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void TextBoxCellEditControlKeyPress(object sender, KeyPressEventArgs e)
        {
            // Check for Periods,continuous period column
            if (dgvClassAllotment.CurrentCell.ColumnIndex == 2 || dgvClassAllotment.CurrentCell.ColumnIndex == 5)
            {
                // In the period and continuous period columns only number characters pass.
                // Together with MaxInputLength of 2 and 1, this keeps period entries to two
                // characters and continuous entries to one.
                if (!char.IsNumber(e.KeyChar))
                {
                    e.Handled = true;
                }
            }
            //Check for Backspace key
            if (e.KeyChar == 8)
            {
                // Backspace is character 8 and not a number, so the check above would swallow it;
                // it is let through in every column.
                e.Handled = false;
            }
        }

        /// <summary>
        /// Enter key move to next row
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void TextBoxCellEditControlKeyDown(object sender, KeyEventArgs e)
        {
            // Inside a text editor, Enter is turned into Tab, so the cursor moves to the next cell
            // instead of committing and dropping down a row.
            if (e.KeyCode == Keys.Return)
            {
                SendKeys.Send("{TAB}");
                e.Handled = true;
            }
        }

        /// <summary>
        /// Selected value change for class
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cmbClass_SelectedValueChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Key press for dgv
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvClassAllotment_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter becomes Tab and Backspace becomes Shift+Tab, stepping forward or back one
            // cell.
            if (e.KeyCode == Keys.Return)
            {
                SendKeys.Send("{TAB}");
                e.Handled = true;
            }
            if (e.KeyCode == Keys.Back)
            {
                SendKeys.Send("+{TAB}");
                e.Handled = true;
            }
            
        }

        /// <summary>
        /// Key press for combo
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cmbClass_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter in the class list moves focus to the next control in tab order, which is the
            // grid.
            if (e.KeyCode == Keys.Return)
            {
                SendKeys.Send("{TAB}");
                e.Handled = true;
            }
        }

        /// <summary>
        /// Onclick of Clear Button
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnClr_Click(object sender, EventArgs e)
        {
            dgvClassAllotment.Rows.Clear();
            dgvClassAllotment.Visible = true;
            // Resetting the index raises SelectedIndexChanged, which also clears the grid and
            // pending deletions and advances the class counter. Set twice: under Mono the first -1
            // of a bound list can leave its first item shown.
            cmbClass.SelectedIndex = -1;
            cmbClass.SelectedIndex = -1;
            // SelectedIndexChanged leaves Enabled alone when no class is selected, so the grid is
            // disabled here to match the state after Load.
            dgvClassAllotment.Enabled = false;
        }

        /// <summary>
        /// User Deleting Row
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvClassAllotment_UserDeletingRow(object sender, DataGridViewRowCancelEventArgs e)
        {
            // Locked rows cannot be deleted by the user. Other rows queue their saved id, and rows
            // never saved queue nothing; the database changes only on the next Save.
            if (e.Row.DefaultCellStyle.BackColor == Color.Beige)
            {
                e.Cancel = true;
            }
            else
            {
                CollectDeletedIds(e.Row);
            }
        }

        /// <summary>
        /// Row Removed
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvClassAllotment_RowsRemoved(object sender, DataGridViewRowsRemovedEventArgs e)
        {
            // Also raised by Rows.Clear. The lock cells are reapplied, and the total is recomputed
            // only with a class selected and rows left, because TotalPeriods reads
            // cmbClass.SelectedValue on the category "1" path.
            LockGridSettings();
            if (cmbClass.SelectedIndex != -1 && dgvClassAllotment.Rows.Count > 0)
            {
                TotalPeriods();
            }
        }

        /// <summary>
        /// To create Table for Deleted IDs
        /// </summary>
        public void CreateDataTableForAllotmentID()
        {
            // Adds the single AllotmentID column while the table is still empty; Load calls it
            // once, before any id can be queued.
            if (dtblDeletedIDs.Rows.Count == 0)
            {
                DataColumn newCol = new DataColumn("AllotmentID");
                dtblDeletedIDs.Columns.Add(newCol);
            }
        }

        /// <summary>
        /// To collect the deleted ids
        /// </summary>
        public void CollectDeletedIds(DataGridViewRow gridRow)
        {
            // Queues the id from column 6 only while a class is shown; a row without a saved id
            // adds nothing.
            if (cmbClass.Text != "")
            {
                if (gridRow.Cells[6].Value != null)
                {
                    string strid = gridRow.Cells[6].Value.ToString();
                    // The row joins the table first and its value is written after, which a
                    // DataRow accepts once it belongs to the table.
                    DataRow drow = dtblDeletedIDs.NewRow();
                    dtblDeletedIDs.Rows.Add(drow);
                    drow["AllotmentID"] = strid;
                }
            }

        }
 
        /// <summary>
        /// Delete alotment which is already removed from Grid but present in DB
        /// </summary>
        public void DeleteSelectedAllotmentID()
        {
            AllotmentSP objAllotmentSP = new AllotmentSP();
            TimeTableSP objTimeTableSP = new TimeTableSP();
            // For each queued id, deletes the allotment and removes its timetable periods. The
            // caller clears the queue after the whole save.
            foreach (DataRow drow in dtblDeletedIDs.Rows)
            {
                objAllotmentSP.AllotmentDeleteNonCombainAndBifurByAllotID(drow.ItemArray[0].ToString());
                objTimeTableSP.TimetableRemovePeriodByAllotmentID(drow.ItemArray[0].ToString());
            }
        }

        /// <summary>
        /// Remove Timetable
        /// </summary>
        public void RemoveTimetable()
        {
            TimeTableSP objTimeTableSP = new TimeTableSP();
            // Reads ids from the grid as it stands and removes timetable periods for each unlocked
            // row with a saved id; locked and unsaved rows are left alone.
            foreach (DataGridViewRow gridRow in dgvClassAllotment.Rows)
            {
                if (gridRow.DefaultCellStyle.BackColor != Color.Beige)
                {
                    if (gridRow.Cells[6].Value != null)
                    {
                        objTimeTableSP.TimetableRemovePeriodByAllotmentID(gridRow.Cells[6].Value.ToString());
                    }
                }
            }
        }

        /// <summary>
        /// On Click of Delete Button
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            // Only category "1" classes are deleted here, behind the same ClassGridCheck gate that
            // Save uses.
            if (chRoomCategoryId == "1")
            {
                if (cmbClass.Text != "")
                {
                    if (ClassGridCheck())
                    {
                        if (MessageBox.Show("Do you want to delete?", "Welnetor edutimer demo", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                        {
                            AllotmentSP objAllotmentSP = new AllotmentSP();
                            // Deletes the class's allotments by division id, then clears timetable
                            // periods through the grid rows, which still hold the old ids, and
                            // only then reloads. Reloading first would lose those ids before
                            // RemoveTimetable reads them.
                            objAllotmentSP.AllotmentDeleteByDivisionIDWithOutCBIandBifurcation(cmbClass.SelectedValue.ToString());
                            RemoveTimetable();
                            AfterSaveShowDetails();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// On Click of Close Button
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnClose_Click(object sender, EventArgs e)
        {
            // Closing needs confirmation. btnClose is also the form's CancelButton, so Esc asks
            // the same question.
            if (MessageBox.Show("Do you want to close?", "Welnetor edutimer demo", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
            {
                this.Close();
            }
            else
            {
            }
        }

        /// <summary>
        /// On Cell EndEdit
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvClassAllotment_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            // Editing the period count refreshes the total label.
            if (e.ColumnIndex == 2)//no  of periods
            {
                TotalPeriods();
            }

            // A continuous period is checked against the period count only when one was entered.
            if (e.ColumnIndex == 5)//Continuous period
            {
                if (dgvClassAllotment.CurrentRow.Cells[5].Value != null)
                {
                    if (dgvClassAllotment.CurrentRow.Cells[5].Value.ToString() != "")
                    {
                        CheckContinuousPeriods();
                    }
                }
            }

            // A changed period count or lab room is checked against the lab's capacity, which may
            // clear the lab cell.
            if (e.ColumnIndex == 2 || e.ColumnIndex == 4)//no  of periods or lab room
            {
                TotalPeriodsOfLab();
            }

            // A changed teacher or charge reapplies the charge rule across the grid.
            if (e.ColumnIndex == 1 || e.ColumnIndex == 3)//teacher or charge
            {
                CkeckChargeInGrid();
            }
        }

        /// <summary>
        /// To change field according to Charge
        /// </summary>
        public void CkeckChargeInGrid()
        {
            // Keeps charge on one teacher: the current row's charge flag decides how the other
            // unlocked rows with a teacher are set. A row whose teacher or charge cell is still
            // empty is left unchanged.
            bool bl;
            bl=Convert.ToBoolean(dgvClassAllotment[dgvClassAllotment.CurrentRow.Cells[3].ColumnIndex, dgvClassAllotment.CurrentRow.Cells[3].RowIndex].Value);
            if (dgvClassAllotment.CurrentRow.Cells[1].Value != null)
            {
                foreach (DataGridViewRow gridRow in dgvClassAllotment.Rows)
                {
                    if (gridRow.DefaultCellStyle.BackColor != Color.Beige)
                    {
                        if (gridRow.Cells[1].Value != null && gridRow.Cells[3].Value != null)
                        {
                            if (gridRow.Cells[1].Value.ToString() != "" && gridRow.Cells[3].Value.ToString() != "")
                            {
                                // Charge on: rows of other teachers have charge cleared and
                                // locked, and rows of the same teacher stay editable. Example: T1
                                // checks charge, so every T2 and T3 row loses its check and cannot
                                // set it.
                                if (bl)
                                {
                                    if (dgvClassAllotment.CurrentRow.Cells[1].Value.ToString() != gridRow.Cells[1].Value.ToString())
                                    {
                                        gridRow.Cells[3].ReadOnly = true;
                                        gridRow.Cells[3].Value = false;
                                    }
                                    else
                                    {
                                        gridRow.Cells[3].ReadOnly = false;
                                    }
                                }
                                else
                                {
                                    // Charge off: rows of other teachers are unlocked again, and
                                    // rows of the same teacher, this one included, have charge
                                    // cleared.
                                    if (dgvClassAllotment.CurrentRow.Cells[1].Value.ToString() != gridRow.Cells[1].Value.ToString())
                                    {
                                        gridRow.Cells[3].ReadOnly = false;
                                    }
                                    else
                                    {
                                        gridRow.Cells[3].Value = false;
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// To check Teacher should have sufficient periods
        /// </summary>
        /// <returns></returns>
        public bool TotalPeriodsOfTeacher()
        {
            // Holds one code per row at most. inCon fills it from the front, and the unused slots
            // stay null and are skipped when the codes are joined.
            string[] arrTeacher = new string[dgvClassAllotment.Rows.Count];
            TeacherSP objTeacherSP = new TeacherSP();
            TeacherInfo infoTeacher = new TeacherInfo();
            AllotmentSP objAllotmentSP = new AllotmentSP();
            bool blRet = false;
            strMaxPeridTeches = "";
            int inCon = 0;
            foreach (DataGridViewRow gridRow in dgvClassAllotment.Rows)
            {
                if (gridRow.Cells[2].Value != null && gridRow.Cells[1].Value != null)
                {
                    if (gridRow.Cells[2].Value.ToString() != "" && gridRow.Cells[1].Value.ToString() != "")
                    {
                        string strTeacherId = gridRow.Cells[1].Value.ToString();
                        infoTeacher = objTeacherSP.TeacherView(strTeacherId);
                        // A MaxPeriods of 0 means no limit for that teacher.
                        if (infoTeacher.MaxPeriods != 0)
                        {
                            // Each row is checked alone: the teacher's stored period sum from
                            // ViewSumOfTotalPeriodsByTeacherId for this class id plus this row's
                            // count. Example: limit 30, stored 26 and a row of 5 give 31, which
                            // flags the teacher.
                            int inTotalUsed = objAllotmentSP.ViewSumOfTotalPeriodsByTeacherId(strTeacherId, cmbClass.SelectedValue.ToString());
                            inTotalUsed = inTotalUsed + int.Parse(gridRow.Cells[2].Value.ToString());

                            if (infoTeacher.MaxPeriods < inTotalUsed)
                            {
                                bool bl = false;
                                // A teacher over the limit on several rows is listed once, matched
                                // by TeacherCode.
                                foreach (string item in arrTeacher)
                                {
                                    if (item == infoTeacher.TeacherCode)
                                    {
                                        bl = true;
                                        break;
                                    }
                                }
                                if (bl == false)
                                {
                                    arrTeacher[inCon] = infoTeacher.TeacherCode;
                                    inCon++;
                                }
                                blRet = true;
                            }
                        }
                    }
                }
            }
            // Codes are joined with commas, for example A1,B2, for the message in btnSave_Click.
            foreach (string item in arrTeacher)
            {
                if(item!=null)
                {
                    if (strMaxPeridTeches == "")
                    {
                        strMaxPeridTeches = item;
                    }
                    else
                    {
                        strMaxPeridTeches = strMaxPeridTeches + "," + item;
                    }
                }
            }
                return blRet;
        }

        /// <summary>
        /// To calculate Total period for Normal Class and Bifurcation Class
        /// </summary>
        public void TotalPeriods()
        {
            AllotmentSP objAllotmentSP = new AllotmentSP();

            int inTotalNorAllot = 0;
            int inTotalBifurcation = 0;
            // Category "1" uses the SumOfTotalPeriods formula without its capacity check: grid
            // periods with the bifurcation rows replaced by the stored bifurcation sum. Here a
            // bifurcation row counts only when its period cell is filled.
            if (chRoomCategoryId == "1")
            {
                foreach (DataGridViewRow gridRow in dgvClassAllotment.Rows)
                {
                    if (gridRow.Cells[2].Value != null)
                    {
                        if (gridRow.Cells[2].Value.ToString() != "")
                        {
                            int inSubjectPeriod;
                            inSubjectPeriod = Convert.ToInt32(gridRow.Cells[2].Value);
                            inTotalNorAllot = inTotalNorAllot + inSubjectPeriod;
                        }
                    }

                    if (gridRow.Cells[7].Value != null && gridRow.Cells[2].Value != null)
                    {
                        if (gridRow.Cells[7].Value.ToString() != "" && gridRow.Cells[2].Value.ToString() != "")
                        {
                            int inSubjectPeriod;
                            inSubjectPeriod = Convert.ToInt32(gridRow.Cells[2].Value);
                            inTotalBifurcation = inTotalBifurcation + inSubjectPeriod;
                        }
                    }
                }
                int infoTotalBifurPreiodDB = objAllotmentSP.ViewSumOfBifurPeriodsByDivisionID(cmbClass.SelectedValue.ToString());
                inTotalNorAllot = inTotalNorAllot - inTotalBifurcation;
                inTotalNorAllot = inTotalNorAllot + infoTotalBifurPreiodDB;
            }
            else
            {
                // Other categories sum the third column of the read-only lab grid.
                foreach (DataGridViewRow gridRow in dgvClassAllotmentLab.Rows)
                {
                    if (gridRow.Cells[2].Value != null)
                    {
                        if (gridRow.Cells[2].Value.ToString() != "")
                        {
                            int inSubjectPeriod;
                            inSubjectPeriod = Convert.ToInt32(gridRow.Cells[2].Value);
                            inTotalNorAllot = inTotalNorAllot + inSubjectPeriod;
                        }
                    }
                }
            }
            lblTotal.Text = inTotalNorAllot.ToString();
        }

        /// <summary>
        /// To calculate Total period of Lab
        /// </summary>
        /// <returns></returns>
        public int TotalPeriodCalculateOfLab()
        {
            // Starts from the stored sum returned by ViewSumOfTotalPeriodsByLabDivisionIDClassTwo
            // for the current row's lab and this class. It then adds the period counts of every
            // grid row with the same lab, the current row included. Returns 0 with no class, and
            // needs the current row's column 4 filled, which TotalPeriodsOfLab checks before
            // calling.
            int inTotalNorAllot = 0;
            AllotmentSP objAllotmentSP = new AllotmentSP();
            if (cmbClass.SelectedIndex != -1)
            {

                inTotalNorAllot = objAllotmentSP.ViewSumOfTotalPeriodsByLabDivisionIDClassTwo(dgvClassAllotment.CurrentRow.Cells[4].Value.ToString(),cmbClass.SelectedValue.ToString());

                foreach (DataGridViewRow gridRow in dgvClassAllotment.Rows)
                {
                    if (gridRow.Cells[4].Value != null && gridRow.Cells[2].Value != null)
                    {
                        if (gridRow.Cells[4].Value.ToString() != "" && gridRow.Cells[2].Value.ToString() != "")
                        {
                            if (dgvClassAllotment.CurrentRow.Cells[4].Value.ToString() == gridRow.Cells[4].Value.ToString())
                            {
                                inTotalNorAllot = inTotalNorAllot + int.Parse(gridRow.Cells[2].Value.ToString());
                            }
                        }
                    }
                }
            }
            return inTotalNorAllot;
        }
        
        /// <summary>
        /// To Change Total period of Lab
        /// </summary>
        public void TotalPeriodsOfLab()
        {
            RoomDaySettingsSP objRoomDaySettingsSP = new RoomDaySettingsSP();
            DivisionSP objDivisionSP = new DivisionSP();
            DivisionInfo infoDivision = new DivisionInfo();
            if (dgvClassAllotment.CurrentRow.Cells[2].Value != null && dgvClassAllotment.CurrentRow.Cells[4].Value != null)
            {
                if (dgvClassAllotment.CurrentRow.Cells[2].Value.ToString() != "" && dgvClassAllotment.CurrentRow.Cells[4].Value.ToString() != "")
                {
                    // The lab cell holds a division id. That division's room gives the capacity as
                    // its period sum across days.
                    infoDivision = objDivisionSP.DivisionView(dgvClassAllotment.CurrentRow.Cells[4].Value.ToString());
                    string strId = infoDivision.RoomId;
                    int inTotalPeriods;
                    inTotalPeriods = objRoomDaySettingsSP.ViewSumOfTotalPeriodsByRoomID(strId);


                    // A capacity of 0 means the lab has no day settings, so a message is shown and
                    // the lab choice is cleared.
                    if (inTotalPeriods != 0)
                    {
                        int inTotalNorAllot = 0;
                        inTotalNorAllot = TotalPeriodCalculateOfLab();
                        if (inTotalPeriods < inTotalNorAllot)
                        {
                            // Over capacity, the message reports what was left for this row before
                            // it was added. Example: capacity 30 and total 34 with this row's 6
                            // give 30 - 34 + 6 = 2 periods left, and the lab cell is cleared.
                            int inRemaining = (inTotalPeriods - inTotalNorAllot) + int.Parse(dgvClassAllotment.CurrentRow.Cells[2].Value.ToString());
                            dgvClassAllotment.CurrentRow.Cells[4].Value = null;
                            MessageBox.Show(infoDivision.DivisionName + " has " + inRemaining + " period left", "Welnetor edutimer demo", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }

                    }
                    else
                    {
                        MessageBox.Show("Day settings not done for this lab", "Welnetor edutimer demo", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        dgvClassAllotment.CurrentRow.Cells[4].Value = null;
                    }
                }
            }
        }

        /// <summary>
        /// To check continuous period
        /// </summary>
        public void CheckContinuousPeriods()
        {
            // A continuous period larger than the period count, or with no period count, is
            // cleared. Example: 4 periods with continuous 5 is cleared, and 4 with 4 is kept.
            if (dgvClassAllotment.CurrentRow.Cells[2].Value != null)
            {
                if (dgvClassAllotment.CurrentRow.Cells[2].Value.ToString() != "")
                {
                    if (int.Parse(dgvClassAllotment.CurrentRow.Cells[2].Value.ToString()) < int.Parse(dgvClassAllotment.CurrentRow.Cells[5].Value.ToString()))
                    {
                        dgvClassAllotment.CurrentRow.Cells[5].Value = "";
                    }
                }
                else
                {
                    dgvClassAllotment.CurrentRow.Cells[5].Value = "";
                }
            }
            else
            {
                dgvClassAllotment.CurrentRow.Cells[5].Value = "";
            }
        }

        /// <summary>
        /// To Lock and Unlock the cell
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvClassAllotment_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            // Unlocked rows open the editor as soon as the teacher, period, lab or continuous cell
            // is entered. The subject cell does this only from the second row on. The new row
            // opens it only when clicked again: Mono enters it after committing the row above,
            // and would commit an editor opened there as one more row. Locked rows are forced
            // read-only again, whatever was set before.
            if (dgvClassAllotment.Rows[dgvClassAllotment.CurrentRow.Index].DefaultCellStyle.BackColor != Color.Beige)
            {
                if (e.RowIndex == dgvClassAllotment.NewRowIndex)
                {
                    return;
                }
                if(e.ColumnIndex == 1 || e.ColumnIndex == 4 || e.ColumnIndex == 2 || e.ColumnIndex==5)
                {
                     dgvClassAllotment.CurrentRow.ReadOnly = false;
                     dgvClassAllotment.BeginEdit(true);
                }
                if (e.ColumnIndex == 0)
                {
                    if (e.RowIndex != 0)
                    {
                        dgvClassAllotment.CurrentRow.ReadOnly = false;
                        dgvClassAllotment.BeginEdit(true);
                    }
                }
            }
            else
            {
                dgvClassAllotment.CurrentRow.ReadOnly = true;
            }
        }

        /// <summary>
        /// To prevent edit the cell
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvClassAllotment_RowHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Clicking a row header selects the whole row and makes it read-only, so no editor
            // opens on it. CellEnter makes an unlocked row editable again when one of its editable
            // columns is entered.
            dgvClassAllotment.CurrentRow.ReadOnly = true;
        }

        private void dgvClassAllotment_CellLeave(object sender, DataGridViewCellEventArgs e)
        {
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Holds components such as the tooltip so Dispose can release them.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private GroupBox groupBox1;
        private PictureBox pictureBox1;
        private GroupBox groupBox2;
        private Label lblTotal;
        private Label label1;
        private Button btnClose;
        private Button btnClr;
        private Button btnDelete;
        private Button btnSave;
        private ComboBox cmbClass;
        private Label label2;
        private DataGridView dgvClassAllotmentLab;
        /// <summary>
        /// Hidden; serves only as the image source for the lock cells made by LockVisibleTrue.
        /// </summary>
        private PictureBox imgLock;
        /// <summary>
        /// Uses the nested DataGridViewEnter below, which changes how Enter moves the cursor.
        /// </summary>
        private DataGridViewEnter dgvClassAllotment;
        /// <summary>
        /// Bound in FillSubjectCombo; its cells hold subject ids and show names.
        /// </summary>
        private DataGridViewComboBoxColumn classSubject;
        private DataGridViewComboBoxColumn classTeacher;
        private DataGridViewTextBoxColumn classNoPeriod;
        private DataGridViewCheckBoxColumn classCharge;
        /// <summary>
        /// Bound in FillClassLabDivisionCombo; its cells hold lab division ids.
        /// </summary>
        private DataGridViewComboBoxColumn classLab;
        private DataGridViewTextBoxColumn continuousPeriod;
        /// <summary>
        /// Column 6 is hidden and holds the saved allotment id; null means the row has not been
        /// saved yet.
        /// </summary>
        private DataGridViewTextBoxColumn SlNo;
        /// <summary>
        /// Column 7 is hidden and holds the bifurcation master id; a non-empty value marks a
        /// bifurcation row in the totals.
        /// </summary>
        private DataGridViewTextBoxColumn BifurMastrID;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            // Releases the container's components, such as the tooltip, before the base form
            // disposes.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds and lays out the controls. The AddRange order fixes grid column indexes 0 to 7,
        /// the period column accepts 2 characters and the continuous column 1. The lab grid sits at
        /// the same place and size as the editable grid, so class selection shows only one of them.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle6 = new DataGridViewCellStyle();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmClassAllotment));
            this.groupBox1 = new GroupBox();
            this.groupBox2 = new GroupBox();
            this.lblTotal = new Label();
            this.label1 = new Label();
            this.btnClose = new Button();
            this.btnClr = new Button();
            this.btnDelete = new Button();
            this.btnSave = new Button();
            this.dgvClassAllotment = new DataGridViewEnter();
            this.classSubject = new DataGridViewComboBoxColumn();
            this.classTeacher = new DataGridViewComboBoxColumn();
            this.classNoPeriod = new DataGridViewTextBoxColumn();
            this.classCharge = new DataGridViewCheckBoxColumn();
            this.classLab = new DataGridViewComboBoxColumn();
            this.continuousPeriod = new DataGridViewTextBoxColumn();
            this.SlNo = new DataGridViewTextBoxColumn();
            this.BifurMastrID = new DataGridViewTextBoxColumn();
            this.cmbClass = new ComboBox();
            this.label2 = new Label();
            this.dgvClassAllotmentLab = new DataGridView();
            this.imgLock = new PictureBox();
            this.pictureBox1 = new PictureBox();
            this.tltpGenerator = new ToolTip(this.components);
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            ((ISupportInitialize)(this.dgvClassAllotment)).BeginInit();
            ((ISupportInitialize)(this.dgvClassAllotmentLab)).BeginInit();
            ((ISupportInitialize)(this.imgLock)).BeginInit();
            ((ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = Color.Transparent;
            this.groupBox1.Controls.Add(this.groupBox2);
            this.groupBox1.Controls.Add(this.imgLock);
            this.groupBox1.Controls.Add(this.pictureBox1);
            this.groupBox1.Dock = DockStyle.Fill;
            this.groupBox1.Location = new Point(10, 10);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Padding = new Padding(10);
            this.groupBox1.Size = new Size(770, 444);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Class Allotment";
            // 
            // groupBox2
            // 
            this.groupBox2.BackColor = Color.FromArgb(243, 243, 231);
            this.groupBox2.Controls.Add(this.lblTotal);
            this.groupBox2.Controls.Add(this.label1);
            this.groupBox2.Controls.Add(this.btnClose);
            this.groupBox2.Controls.Add(this.btnClr);
            this.groupBox2.Controls.Add(this.btnDelete);
            this.groupBox2.Controls.Add(this.btnSave);
            this.groupBox2.Controls.Add(this.dgvClassAllotment);
            this.groupBox2.Controls.Add(this.cmbClass);
            this.groupBox2.Controls.Add(this.label2);
            this.groupBox2.Controls.Add(this.dgvClassAllotmentLab);
            this.groupBox2.Dock = DockStyle.Right;
            this.groupBox2.Location = new Point(100, 23);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Padding = new Padding(10);
            this.groupBox2.Size = new Size(660, 411);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            // 
            // lblTotal
            // 
            this.lblTotal.AutoSize = true;
            this.lblTotal.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblTotal.Location = new Point(94, 385);
            this.lblTotal.Name = "lblTotal";
            this.lblTotal.Size = new Size(36, 13);
            this.lblTotal.TabIndex = 127;
            this.lblTotal.Text = "Total";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new Point(13, 385);
            this.label1.Name = "label1";
            this.label1.Size = new Size(75, 13);
            this.label1.TabIndex = 126;
            this.label1.Text = "Total Periods :";
            // 
            // btnClose
            // 
            this.btnClose.BackColor = Color.FromArgb(250, 202, 113);
            this.btnClose.BackgroundImageLayout = ImageLayout.None;
            this.btnClose.DialogResult = DialogResult.Cancel;
            this.btnClose.FlatAppearance.BorderColor = Color.FromArgb(255, 157, 0);
            this.btnClose.FlatAppearance.MouseOverBackColor = Color.FromArgb(255, 212, 133);
            this.btnClose.FlatStyle = FlatStyle.Flat;
            this.btnClose.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.btnClose.Location = new Point(572, 380);
            this.btnClose.Margin = new Padding(10);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new Size(75, 23);
            this.btnClose.TabIndex = 5;
            this.btnClose.Text = "&Close";
            this.tltpGenerator.SetToolTip(this.btnClose, "Close");
            this.btnClose.UseVisualStyleBackColor = false;
            this.btnClose.Click += new EventHandler(this.btnClose_Click);
            // 
            // btnClr
            // 
            this.btnClr.BackColor = Color.FromArgb(250, 202, 113);
            this.btnClr.BackgroundImageLayout = ImageLayout.None;
            this.btnClr.FlatAppearance.BorderColor = Color.FromArgb(255, 157, 0);
            this.btnClr.FlatAppearance.MouseOverBackColor = Color.FromArgb(255, 212, 133);
            this.btnClr.FlatStyle = FlatStyle.Flat;
            this.btnClr.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.btnClr.Location = new Point(477, 380);
            this.btnClr.Margin = new Padding(10);
            this.btnClr.Name = "btnClr";
            this.btnClr.Size = new Size(75, 23);
            this.btnClr.TabIndex = 4;
            this.btnClr.Text = "C&lear";
            this.tltpGenerator.SetToolTip(this.btnClr, "Clear");
            this.btnClr.UseVisualStyleBackColor = false;
            this.btnClr.Click += new EventHandler(this.btnClr_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.BackColor = Color.FromArgb(250, 202, 113);
            this.btnDelete.BackgroundImageLayout = ImageLayout.None;
            this.btnDelete.FlatAppearance.BorderColor = Color.FromArgb(255, 157, 0);
            this.btnDelete.FlatAppearance.MouseOverBackColor = Color.FromArgb(255, 212, 133);
            this.btnDelete.FlatStyle = FlatStyle.Flat;
            this.btnDelete.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.btnDelete.Location = new Point(382, 380);
            this.btnDelete.Margin = new Padding(10);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new Size(75, 23);
            this.btnDelete.TabIndex = 3;
            this.btnDelete.Text = "&Delete";
            this.tltpGenerator.SetToolTip(this.btnDelete, "Delete All");
            this.btnDelete.UseVisualStyleBackColor = false;
            this.btnDelete.Click += new EventHandler(this.btnDelete_Click);
            // 
            // btnSave
            // 
            this.btnSave.BackColor = Color.FromArgb(250, 202, 113);
            this.btnSave.BackgroundImageLayout = ImageLayout.None;
            this.btnSave.FlatAppearance.BorderColor = Color.FromArgb(255, 157, 0);
            this.btnSave.FlatAppearance.MouseOverBackColor = Color.FromArgb(255, 212, 133);
            this.btnSave.FlatStyle = FlatStyle.Flat;
            this.btnSave.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.btnSave.Location = new Point(287, 380);
            this.btnSave.Margin = new Padding(10);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new Size(75, 23);
            this.btnSave.TabIndex = 2;
            this.btnSave.Text = "&Save";
            this.tltpGenerator.SetToolTip(this.btnSave, "Save/Edit");
            this.btnSave.UseVisualStyleBackColor = false;
            this.btnSave.Click += new EventHandler(this.btnSave_Click);
            // 
            // dgvClassAllotment
            // 
            this.dgvClassAllotment.AllowUserToResizeColumns = false;
            this.dgvClassAllotment.AllowUserToResizeRows = false;
            this.dgvClassAllotment.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvClassAllotment.BackgroundColor = Color.White;
            this.dgvClassAllotment.BorderStyle = BorderStyle.Fixed3D;
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = SystemColors.Control;
            dataGridViewCellStyle1.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = Color.FromArgb(250, 202, 113);
            dataGridViewCellStyle1.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = DataGridViewTriState.True;
            this.dgvClassAllotment.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvClassAllotment.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvClassAllotment.Columns.AddRange(new DataGridViewColumn[] {
                this.classSubject,
                this.classTeacher,
                this.classNoPeriod,
                this.classCharge,
                this.classLab,
                this.continuousPeriod,
                this.SlNo,
                this.BifurMastrID});
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = SystemColors.Window;
            dataGridViewCellStyle2.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = Color.FromArgb(250, 202, 113);
            dataGridViewCellStyle2.SelectionForeColor = Color.DarkBlue;
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.False;
            this.dgvClassAllotment.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvClassAllotment.Location = new Point(16, 65);
            this.dgvClassAllotment.MultiSelect = false;
            this.dgvClassAllotment.Name = "dgvClassAllotment";
            dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = SystemColors.Control;
            dataGridViewCellStyle3.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = DataGridViewTriState.True;
            this.dgvClassAllotment.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvClassAllotment.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dgvClassAllotment.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgvClassAllotment.Size = new Size(631, 302);
            this.dgvClassAllotment.TabIndex = 1;
            this.dgvClassAllotment.UserDeletingRow += new DataGridViewRowCancelEventHandler(this.dgvClassAllotment_UserDeletingRow);
            this.dgvClassAllotment.CellLeave += new DataGridViewCellEventHandler(this.dgvClassAllotment_CellLeave);
            this.dgvClassAllotment.KeyDown += new KeyEventHandler(this.dgvClassAllotment_KeyDown);
            this.dgvClassAllotment.RowHeaderMouseClick += new DataGridViewCellMouseEventHandler(this.dgvClassAllotment_RowHeaderMouseClick);
            this.dgvClassAllotment.CellEndEdit += new DataGridViewCellEventHandler(this.dgvClassAllotment_CellEndEdit);
            this.dgvClassAllotment.EditingControlShowing += new DataGridViewEditingControlShowingEventHandler(this.dgvClassAllotment_EditingControlShowing);
            this.dgvClassAllotment.KeyUp += new KeyEventHandler(this.Control_KeyUp);
            this.dgvClassAllotment.CellEnter += new DataGridViewCellEventHandler(this.dgvClassAllotment_CellEnter);
            this.dgvClassAllotment.RowsRemoved += new DataGridViewRowsRemovedEventHandler(this.dgvClassAllotment_RowsRemoved);
            // 
            // classSubject
            // 
            this.classSubject.HeaderText = "Subject";
            this.classSubject.Name = "classSubject";
            this.classSubject.Resizable = DataGridViewTriState.True;
            // 
            // classTeacher
            // 
            this.classTeacher.HeaderText = "Teacher";
            this.classTeacher.Name = "classTeacher";
            this.classTeacher.Resizable = DataGridViewTriState.True;
            // 
            // classNoPeriod
            // 
            dataGridViewCellStyle4.Format = "C0";
            dataGridViewCellStyle4.NullValue = null;
            this.classNoPeriod.DefaultCellStyle = dataGridViewCellStyle4;
            this.classNoPeriod.HeaderText = "No of Period";
            this.classNoPeriod.MaxInputLength = 2;
            this.classNoPeriod.Name = "classNoPeriod";
            this.classNoPeriod.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // classCharge
            // 
            this.classCharge.HeaderText = "Charge";
            this.classCharge.Name = "classCharge";
            this.classCharge.Resizable = DataGridViewTriState.True;
            // 
            // classLab
            // 
            this.classLab.HeaderText = "Lab Room";
            this.classLab.Name = "classLab";
            this.classLab.Resizable = DataGridViewTriState.True;
            // 
            // continuousPeriod
            // 
            dataGridViewCellStyle5.Format = "N0";
            dataGridViewCellStyle5.NullValue = null;
            this.continuousPeriod.DefaultCellStyle = dataGridViewCellStyle5;
            this.continuousPeriod.HeaderText = "Continuous Period";
            this.continuousPeriod.MaxInputLength = 1;
            this.continuousPeriod.Name = "continuousPeriod";
            this.continuousPeriod.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // SlNo
            // 
            this.SlNo.HeaderText = "SlNo";
            this.SlNo.Name = "SlNo";
            this.SlNo.ReadOnly = true;
            this.SlNo.Visible = false;
            // 
            // BifurMastrID
            // 
            this.BifurMastrID.HeaderText = "BifurMastrID";
            this.BifurMastrID.Name = "BifurMastrID";
            this.BifurMastrID.ReadOnly = true;
            this.BifurMastrID.Visible = false;
            // 
            // cmbClass
            // 
            this.cmbClass.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbClass.FormattingEnabled = true;
            this.cmbClass.Location = new Point(57, 20);
            this.cmbClass.Name = "cmbClass";
            this.cmbClass.Size = new Size(183, 21);
            this.cmbClass.TabIndex = 0;
            this.cmbClass.SelectedIndexChanged += new EventHandler(this.cmbClass_SelectedIndexChanged);
            this.cmbClass.SelectedValueChanged += new EventHandler(this.cmbClass_SelectedValueChanged);
            this.cmbClass.KeyDown += new KeyEventHandler(this.cmbClass_KeyDown);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new Point(13, 23);
            this.label2.Name = "label2";
            this.label2.Size = new Size(38, 13);
            this.label2.TabIndex = 125;
            this.label2.Text = "Class :";
            // 
            // dgvClassAllotmentLab
            // 
            this.dgvClassAllotmentLab.AllowUserToAddRows = false;
            this.dgvClassAllotmentLab.AllowUserToDeleteRows = false;
            this.dgvClassAllotmentLab.AllowUserToResizeColumns = false;
            this.dgvClassAllotmentLab.AllowUserToResizeRows = false;
            this.dgvClassAllotmentLab.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvClassAllotmentLab.BackgroundColor = SystemColors.ActiveCaptionText;
            this.dgvClassAllotmentLab.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle6.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor = SystemColors.Window;
            dataGridViewCellStyle6.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle6.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle6.SelectionBackColor = Color.FromArgb(250, 202, 113);
            dataGridViewCellStyle6.SelectionForeColor = Color.DarkBlue;
            dataGridViewCellStyle6.WrapMode = DataGridViewTriState.False;
            this.dgvClassAllotmentLab.DefaultCellStyle = dataGridViewCellStyle6;
            this.dgvClassAllotmentLab.Location = new Point(16, 65);
            this.dgvClassAllotmentLab.Name = "dgvClassAllotmentLab";
            this.dgvClassAllotmentLab.ReadOnly = true;
            this.dgvClassAllotmentLab.Size = new Size(631, 302);
            this.dgvClassAllotmentLab.TabIndex = 128;
            // 
            // imgLock
            // 
            this.imgLock.Image = Properties.Resources.lock_iconsmall;
            this.imgLock.Location = new Point(14, 166);
            this.imgLock.Name = "imgLock";
            this.imgLock.Size = new Size(42, 41);
            this.imgLock.TabIndex = 2;
            this.imgLock.TabStop = false;
            this.imgLock.Visible = false;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = ((Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new Point(13, 26);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new Size(80, 80);
            this.pictureBox1.TabIndex = 0;
            this.pictureBox1.TabStop = false;
            // 
            // frmClassAllotment
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackgroundImage = ((Image)(resources.GetObject("$this.BackgroundImage")));
            this.BackgroundImageLayout = ImageLayout.Stretch;
            this.CancelButton = this.btnClose;
            this.ClientSize = new Size(790, 464);
            this.Controls.Add(this.groupBox1);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "frmClassAllotment";
            this.Padding = new Padding(10);
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Class Allotment[Demo Version]";
            this.Load += new EventHandler(this.frmClassAllotment_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((ISupportInitialize)(this.dgvClassAllotment)).EndInit();
            ((ISupportInitialize)(this.dgvClassAllotmentLab)).EndInit();
            ((ISupportInitialize)(this.imgLock)).EndInit();
            ((ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        /// <summary>
        /// Treats Enter as forward movement: both key paths send Return to ProcessRightKey, which
        /// jumps from the continuous period cell to the next row's subject cell.
        /// </summary>
        public class DataGridViewEnter : DataGridViewDeleteKey
        {
            protected override bool ProcessDialogKey(Keys keyData)
            {
                // Modifier bits are masked off, so Shift+Enter and Ctrl+Enter are handled the same
                // way.
                Keys key = (keyData & Keys.KeyCode);
                if (key == Keys.Return)
                {
                    return this.ProcessRightKey(keyData);
                }

                return base.ProcessDialogKey(keyData);
            }
            public bool ProcessRightKey(Keys keyData)
            {
                Keys key = (keyData & Keys.KeyCode);
                if (key == Keys.Return)
                {
                    // Read-only rows, such as locked ones, get only the default Right-arrow
                    // movement.
                    if (Rows[CurrentRow.Index].ReadOnly == false)
                    {
                        // On the last cell of the last row, the edit is ended, a new item is added
                        // through the DataSource as a BindingSource, and the cursor moves to the
                        // first cell of the last row.
                        if (CurrentCell.ColumnIndex == (ColumnCount - 1) && CurrentCell.RowIndex == (RowCount - 1))
                        {
                            EndEdit();
                            ((System.Windows.Forms.BindingSource)DataSource).AddNew();
                            CurrentCell = Rows[RowCount - 1].Cells[0];
                            return true;
                        }
                        // From column 5, the hidden columns 6 and 7 are skipped and the cursor
                        // goes to column 0 of the next row; on the last row it falls through to
                        // the default move.
                        if (CurrentCell.ColumnIndex == 5)
                        {
                            if (CurrentCell.RowIndex + 1 < this.RowCount)
                            {
                                CurrentCell = Rows[CurrentCell.RowIndex + 1].Cells[0];
                                return true;
                            }
                        }
                    }
                    return base.ProcessRightKey(keyData);
                }

                return base.ProcessRightKey(keyData);
            }
            protected override bool ProcessDataGridViewKey(KeyEventArgs e)
            {
                // Enter pressed while the grid processes its own keys takes the same path as
                // through ProcessDialogKey.
                if (e.KeyCode == Keys.Return)
                {
                    return this.ProcessRightKey(e.KeyData);
                }

                return base.ProcessDataGridViewKey(e);
            }
        }
       
    }//End of Class
}//End of Namespace
