/*
 * Backs a settings form with panels for room categories, rooms and their divisions, division
 * order, subjects and teachers. Each panel reads and writes records through a class ending in SP,
 * which returns DataTables or Info objects, and combos and grids are rebound from those after a
 * change. Boolean fields carry state between event handlers. Edit flags choose the path a save or
 * an Enter check takes. Search flags are lowered while a combo is rebound, so that its
 * SelectedIndexChanged handler does not load a record partway through the refill. Grids are filled
 * cell by cell from DataRow.ItemArray, and colours travel as the decimal string of a Color's ARGB
 * integer.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data;

namespace SchoolTimeTable
{
    public partial class frmGeneralSettings : System.Windows.Forms.Form
    {
        // The id of the subject or teacher loaded for editing, "" when none is.
        string strSubjectID = "";
        string strTeacherID = "";
        // Enter presses in a row in a multi-line box.
        int inEnterCount = 0;
        // 1 when CheckEmpty found the teacher's name or code blank.
        int inCheckEmptyFlag = 0;
        // The ids of divisions taken off the room grid.
        DataTable dtblDeleteDivision = new DataTable();
        /// <summary>
        /// Chooses the edit path in btnRoomsave_Click when true; ClearRoomDetails and
        /// EditRoomDetails set it back to false.
        /// </summary>
        bool isRoomEdit = false;
        /// <summary>
        /// False only while FillRoomDetailsSearchCombo rebinds the room search combo;
        /// btnRoomsave_Click also raises it before calling ValueChange.
        /// </summary>
        bool isRoomSearch = false;
        /// <summary>
        /// Consulted by btnRoomsave_Click when an edited room's name differs from the stored one.
        /// The save handler and ClearRoomDetails reset it, so each save attempt needs it raised
        /// again.
        /// </summary>
        bool isbtngenerate = false;
        /// <summary>
        /// Set when cmbSearchRoomCategory loads a category. While it is true, the save and Enter
        /// checks compare the name with that category instead of treating it as new.
        /// </summary>
        bool isRoomCategoryEdit = false;
        /// <summary>
        /// Gates cmbSearchRoomCategory_SelectedIndexChanged. FillRoomcategoryCombo holds it false
        /// while rebinding, so the binding itself does not load a category into the text boxes.
        /// </summary>
        bool isRoomCategorySearch = false;
        /// <summary>
        /// Set by btnDivisionOrderSave_Click when a blank order number stops the save;
        /// FillDivisionOrderGrid clears it.
        /// </summary>
        bool isDivisionorder = false;
        /// <summary>
        /// Set when two division rows share an order number. It breaks the outer duplicate loop and
        /// blocks the writes.
        /// </summary>
        bool isOrderRepeating = false;
        /// <summary>
        /// Selects the edit path in txtsubjectCode_KeyDown, where the typed code is compared with
        /// the code stored for strSubjectID.
        /// </summary>
        bool isSubjectEdit = false;
        /// <summary>
        /// While true, FillSubjectGrid leaves the subject grid as it is.
        /// </summary>
        bool isSubjectCellEnter = false;
        bool isTeacherEdit = false;
        /// <summary>
        /// While true, FillTeacherGrid leaves the teacher grid as it is; ClearTeacherDetails clears
        /// it at its end.
        /// </summary>
        bool isTeacherCellEnter = false;
        bool isTeacherorder = false;
        bool isDayEdit = false;
        bool isDaySearch = false;
        bool isOtherTab = false;

        private void frmGeneralSettings_Load(object sender, EventArgs e)
        {
            // The Division Id column must exist before DeletedDivisionsID adds any row to this
            // table.
            dtblDeleteDivision.Columns.Add("Division Id");
            ClearDay();
            // Raised only after ClearDay has run.
            isDaySearch = true;
            FillRoomcategoryCombo();
            FillRoomDetailsSearchCombo();
            FillDivisionOrderGrid();
            ClearSubject();
            Subjectcolour();
            ClearTeacherDetails();
            TeacherColor();
            // ClearTeacherDetails has already filled the teacher order grid once, and this call
            // fills it again.
            FillTeacherOrderGrid();
        }

        /// <summary>
        /// Both category combos list the categories; the search combo, which loads one to edit or
        /// delete, lists only those RoomCategoryInfo.Editable allows.
        /// </summary>
        public void FillRoomcategoryCombo()
        {
            // Lowered so that rebinding cmbSearchRoomCategory does not trigger its load of a
            // category; it is raised again at the end.
            isRoomCategorySearch = false;
            RoomCategorySP objRoomCategorySP = new RoomCategorySP();
            DataTable dtblCategory = objRoomCategorySP.RoomCategoryViewAll();
            cmbcategory.DataSource = dtblCategory;
            cmbcategory.DisplayMember = "Room Category Name";
            cmbcategory.ValueMember = "Room Category Id";
            // With index -1 the box starts empty, so no category is preselected.
            cmbcategory.SelectedIndex = -1;
            // Both combos share one DataTable. The search combo sees it through a DataView whose
            // row filter keeps only rows with Editable true, in the table's own order because the
            // sort string is empty.
            cmbSearchRoomCategory.DataSource = new DataView(dtblCategory, "Editable = true", "", DataViewRowState.CurrentRows);
            cmbSearchRoomCategory.DisplayMember = "Room Category Name";
            cmbSearchRoomCategory.ValueMember = "Room Category Id";
            cmbSearchRoomCategory.SelectedIndex = -1;
            isRoomCategorySearch = true;
        }

        public void FillRoomDetailsSearchCombo()
        {
            // Same guard as in FillRoomcategoryCombo, here for the room search combo.
            isRoomSearch = false;
            RoomSP objRoomSP = new RoomSP();
            cmbRoomDetailsSearch.DataSource = objRoomSP.RoomViewAll();
            cmbRoomDetailsSearch.DisplayMember = "Room Name";
            cmbRoomDetailsSearch.ValueMember = "Room Id";
            cmbRoomDetailsSearch.SelectedIndex = -1;
            isRoomSearch = true;
        }

        /// <summary>
        /// Puts the room panel back into new-room mode.
        /// </summary>
        public void ClearRoomDetails()
        {
            // Rebinding also leaves the search combo at index -1, so no room stays picked.
            FillRoomDetailsSearchCombo();
            txtroomName.Clear();
            txtnoDivision.Clear();
            txtdescription.Clear();
            // Set twice: under Mono the first -1 of a bound list can leave its first item shown.
            cmbcategory.SelectedIndex = -1;
            cmbcategory.SelectedIndex = -1;
            cmbcategory.Enabled = true;
            cmbdivision.SelectedIndex = -1;
            cmbdivision.Enabled = true;
            // Grid rows and pending deleted-division ids are emptied together, so ids noted for
            // one room do not carry over to the next.
            dgvroom.Rows.Clear();
            dtblDeleteDivision.Rows.Clear();
            isRoomEdit = false;
            isbtngenerate = false;
            txtroomName.Focus();
        }

        /// <summary>
        /// Adds one row, holding the id, to the single-column table that Load sets up.
        /// </summary>
        public void DeletedDivisionsID(string strDivisionId)
        {
            dtblDeleteDivision.Rows.Add(strDivisionId);
        }

        /// <summary>
        /// Column 0 division id, 1 room id, 2 name, 3 order number, 4 description.
        /// </summary>
        public void FillDivisionOrderGrid()
        {
            // One grid row is added per DataRow and written by index, so count always points at
            // the row just added. The first five source columns are copied as strings, so a DBNull
            // becomes an empty string.
            dgvDivisionOrder.Rows.Clear();
            DivisionSP objDivisionSP = new DivisionSP();
            DataTable dtblDivision = objDivisionSP.DivisionViewAll();
            int count = 0;
            foreach (DataRow dr in dtblDivision.Rows)
            {
                dgvDivisionOrder.Rows.Add();
                for (int inColumn = 0; inColumn < 5; inColumn++)
                {
                    dgvDivisionOrder.Rows[count].Cells[inColumn].Value = dr.ItemArray[inColumn].ToString();
                }
                count++;
            }
            // Only the name and order number stay visible. The ids and description remain in
            // hidden cells that btnDivisionOrderSave_Click reads back when writing.
            dgvDivisionOrder.Columns[0].Visible = false;
            dgvDivisionOrder.Columns[1].Visible = false;
            dgvDivisionOrder.Columns[4].Visible = false;
            isDivisionorder = false;
        }

        /// <summary>
        /// Column 0 teacher id, 1 code, 2 name, 3 maximum periods, 4 order number, 5 gender,
        /// 6 address, 7 phone, 8 e-mail, 9 colour, 10 description.
        /// </summary>
        public void FillTeacherOrderGrid()
        {
            // Same row-by-row copy as FillDivisionOrderGrid, over eleven columns, in the order
            // TeacherViewAllByOrderNo returns the rows.
            dgvteacher.Rows.Clear();
            TeacherSP objTeacherSP = new TeacherSP();
            DataTable dtblTeacher = objTeacherSP.TeacherViewAllByOrderNo();
            int count = 0;
            foreach (DataRow dr in dtblTeacher.Rows)
            {
                dgvteacher.Rows.Add();
                for (int inColumn = 0; inColumn < 11; inColumn++)
                {
                    dgvteacher.Rows[count].Cells[inColumn].Value = dr.ItemArray[inColumn].ToString();
                }
                count++;
            }
            isTeacherorder = false;
        }

        /// <summary>
        /// Puts the teacher panel back into add mode, as ClearSubject does for subjects.
        /// </summary>
        public void ClearTeacherDetails()
        {
            // Leaves edit mode and, further down, forgets the loaded teacher id.
            isTeacherEdit = false;
            txtteacherName.Clear();
            txtteacherCode.Clear();
            rbtnteacherMale.Checked = false;
            rbtnteacherFemale.Checked = false;
            txtteacherAddress.Clear();
            txtteacherPhone.Clear();
            txtteacherEmail.Clear();
            txtteacherPeriod.Clear();
            txtteacherDescription.Clear();
            // FillTeacherGrid runs while isTeacherCellEnter still holds its old value, which is
            // cleared only at the end. So the name grid is refilled here only when that flag was
            // already false, and then with an empty filter because the name box was just cleared.
            FillTeacherGrid();
            FillTeacherOrderGrid();
            txtteacherName.Focus();
            strTeacherID = "";
            isTeacherCellEnter = false;
        }

        /// <summary>
        /// Does nothing unless a room is picked in the search combo. The room record is read back,
        /// its name, category and description are replaced, and it is saved. Then each named grid
        /// row is written as a division of that room.
        /// </summary>
        public void EditRoomDetails()
        {
            if (cmbRoomDetailsSearch.Text != "")
            {
                string roomname = txtroomName.Text.Trim();
                string description = txtdescription.Text.Trim();
                RoomInfo objRoomInfo = new RoomInfo();
                RoomSP objRoomSP = new RoomSP();
                DivisionInfo objDivisioninfo = new DivisionInfo();
                DivisionSP objDivsionSP = new DivisionSP();
                // Reading the stored record first keeps any RoomInfo fields this method does not
                // set.
                objRoomInfo = objRoomSP.RoomView(cmbRoomDetailsSearch.SelectedValue.ToString());
                string RoomID = objRoomInfo.RoomId;
                objRoomInfo.RoomId = RoomID;
                objRoomInfo.RoomName = roomname;
                objRoomInfo.RoomCategoryId = cmbcategory.SelectedValue.ToString();
                objRoomInfo.Description = description;
                objRoomSP.RoomEdit(objRoomInfo);

                // One DivisionInfo object is reused for every row. Every field is set again on
                // each row, so nothing leaks from the previous one. Rows with no name in cell 0
                // are skipped.
                foreach (DataGridViewRow dr in dgvroom.Rows)
                {
                    if (dr.Cells[0].Value != null)
                    {
                        // A division id in cell 1 marks a division that is already stored; a row
                        // without one is new.
                        if (dr.Cells[1].Value != null)
                        {
                            objDivisioninfo.DivisionId = dr.Cells[1].Value.ToString();
                            objDivisioninfo.RoomId = RoomID;
                            objDivisioninfo.DivisionName = dr.Cells[0].Value.ToString();
                            // An existing division keeps the order number (set on Division
                            // Order) and the description it has stored; only its name changes.
                            DivisionInfo objStoredDivision = objDivsionSP.DivisionView(dr.Cells[1].Value.ToString());
                            objDivisioninfo.OrderNo = objStoredDivision.OrderNo;
                            objDivisioninfo.Description = objStoredDivision.Description;
                            objDivsionSP.DivisionEdit(objDivisioninfo);
                        }
                        else
                        {
                            // The new division takes its id from MaxOfDayId and the same value,
                            // parsed, as its order number, so that string must be an integer or
                            // int.Parse throws. Its description is the room description box text,
                            // untrimmed.
                            string maxdivisionid = objDivsionSP.MaxOfDayId();
                            objDivisioninfo.DivisionId = objDivsionSP.MaxOfDayId();
                            objDivisioninfo.RoomId = RoomID;
                            objDivisioninfo.DivisionName = dr.Cells[0].Value.ToString();
                            objDivisioninfo.OrderNo = int.Parse(maxdivisionid);
                            objDivisioninfo.Description = txtdescription.Text;
                            objDivsionSP.DivisionAdd(objDivisioninfo);
                        }
                    }
                }
                // ClearRoomDetails rebinds the search combo again and then returns the panel to
                // its empty state.
                FillRoomDetailsSearchCombo();
                ClearRoomDetails();
                isRoomEdit = false;
            }
        }
        /// <summary>
        /// Validates the room panel and runs the duplicate-name and division-count checks; any
        /// exception is shown in full in a message box.
        /// </summary>
        private void btnRoomsave_Click(object sender, EventArgs e)
        {
            try
            {
                RoomSP objRoomSP = new RoomSP();
                RoomInfo objRoomInfo = new RoomInfo();
                int divisionCount = dgvroom.Rows.Count;
                int division;
                // The name, the division combo, the category and at least one grid row are all
                // needed; otherwise "Incomplete details" is shown.
                if ((txtroomName.Text != "") && (cmbdivision.Text != "") && (cmbcategory.Text != "") && (divisionCount > 0))
                {
                    string roomname = txtroomName.Text.Trim();
                    // A blank division count is taken as 1; text that is not an integer throws
                    // into the catch below.
                    if (txtnoDivision.Text == "")
                    {
                        division = 1;
                    }
                    else
                    {
                        division = int.Parse(txtnoDivision.Text);
                    }
                    bool isRoomNameExist;
                    // For a new room only the duplicate-name check runs.
                    if (!isRoomEdit)
                    {
                        isRoomNameExist = objRoomSP.CheckDuplicateRoomName(roomname);

                        if (isRoomNameExist)
                        {
                            MessageBox.Show("Room name already exist", "Welnetor edutimer demo", MessageBoxButtons.OK,
                                MessageBoxIcon.Information);
                            txtroomName.Focus();
                        }
                        else
                        {
                            MessageBox.Show(" Thank you for using edutimer demo.\n To gain access please buy full version.", "Welnetor edutimer demo", MessageBoxButtons.OK,
                                 MessageBoxIcon.Information);
                            isRoomSearch = true;
                            ValueChange();
                        }
                    }
                    else
                    {
                        // The edit path needs a room in the search combo; without one, the handler
                        // shows nothing.
                        if(cmbRoomDetailsSearch.Text !="")
                        {
                        objRoomInfo = objRoomSP.RoomView(cmbRoomDetailsSearch.SelectedValue.ToString());
                        // This comparison ignores case. A typed name that equals the stored one
                        // apart from case goes to the else branch further down, where it is
                        // compared exactly.
                        if (objRoomInfo.RoomName.ToLower() != roomname.ToLower())
                        {
                            isRoomNameExist = objRoomSP.CheckDuplicateRoomName(roomname);
                            if (isRoomNameExist)
                            {
                                MessageBox.Show("Room name already exist", "Welnetor edutimer demo", MessageBoxButtons.OK,
                                    MessageBoxIcon.Information);
                                txtroomName.Clear();
                                txtroomName.Focus();
                            }
                            else
                            {
                                if (objRoomInfo.RoomName == roomname)
                                {
                                    // Example: a division count of 3 with 3 grid rows passes; with
                                    // 2 rows the user is told to generate.
                                    if (division == divisionCount)
                                    {
                                        MessageBox.Show(" Thank you for using edutimer demo.\n To gain access please buy full version.", "Welnetor edutimer demo", MessageBoxButtons.OK,
                                     MessageBoxIcon.Information);
                                        isRoomSearch = true;
                                        ValueChange();
                                    }
                                    else
                                    {
                                        MessageBox.Show("Generate for changes", "Welnetor edutimer demo", MessageBoxButtons.OK,
                                        MessageBoxIcon.Information);
                                    }
                                }
                                else
                                {
                                    if (isbtngenerate)
                                    {
                                        MessageBox.Show(" Thank you for using edutimer demo.\n To gain access please buy full version.", "Welnetor edutimer demo", MessageBoxButtons.OK,
      MessageBoxIcon.Information);
                                        isRoomSearch = true;
                                        ValueChange();
                                    }
                                    else
                                    {
                                        MessageBox.Show("Generate for changes", "Welnetor edutimer demo", MessageBoxButtons.OK,
                                        MessageBoxIcon.Information);
                                    }
                                }
                            }
                        }
                        else
                        {
                            // Compares with the untrimmed box text. Example: stored "Lab" and
                            // typed "lab" pass the case-blind test above but fail here, so
                            // isbtngenerate decides. Typed "Lab", with a division count equal to
                            // the grid row count, passes.
                            if (objRoomInfo.RoomName == txtroomName.Text)
                            {
                                if (division == divisionCount)
                                {
                                    MessageBox.Show(" Thank you for using edutimer demo.\n To gain access please buy full version.", "Welnetor edutimer demo", MessageBoxButtons.OK,
                                 MessageBoxIcon.Information);
                                    isRoomSearch = true;
                                    ValueChange();
                                }
                                else
                                {
                                    MessageBox.Show("Generate for changes", "Welnetor edutimer demo", MessageBoxButtons.OK,
                                        MessageBoxIcon.Information);
                                }
                            }
                            else
                            {
                                if (isbtngenerate)
                                {
                                    MessageBox.Show(" Thank you for using edutimer demo.\n To gain access please buy full version.", "Welnetor edutimer demo", MessageBoxButtons.OK,
  MessageBoxIcon.Information);
                                    isRoomSearch = true;
                                    ValueChange();
                                }
                                else
                                {
                                    MessageBox.Show("Generate for changes", "Welnetor edutimer demo", MessageBoxButtons.OK,
                                    MessageBoxIcon.Information);
                                }
                            }
                        }
                    }
                    }
                }
                else
                {
                    MessageBox.Show("Incomplete details", "Welnetor edutimer demo", MessageBoxButtons.OK,
                        MessageBoxIcon.Information);
                    txtroomName.Focus();
                }
                // Reset after every attempt that does not throw, so a later save needs the flag
                // raised again.
                isbtngenerate = false;
                txtroomName.Focus();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), "Welnetor edutimer demo", MessageBoxButtons.OK,
                    MessageBoxIcon.Information);
            }
        }

        private void btnclear_Click(object sender, EventArgs e)
        {
            ClearRoomDetails();
        }

        private void btndel_Click(object sender, EventArgs e)
        {
            try
            {
                DeleteRoomDetails();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), "Welnetor edutimer demo", MessageBoxButtons.OK,
                    MessageBoxIcon.Information);
            }
        }

        public void DeleteRoomDetails()
        {
            // Acts only when the room search combo has text.
            if (cmbRoomDetailsSearch.Text != "")
            {
                MessageBox.Show(" Thank you for using edutimer demo.\n To gain access please buy full version.", "Welnetor edutimer demo", MessageBoxButtons.OK,
                                        MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Before the grid row disappears, its division id, if any, is handed to DeletedDivisionsID,
        /// and the division count box is decreased by one.
        /// </summary>
        private void dgdroom_UserDeletingRow(object sender, DataGridViewRowCancelEventArgs e)
        {
            // Cell 1 is null for a row that was never saved, so nothing is recorded for such a
            // row.
            if (e.Row.Cells[1].Value != null)
            {
                DeletedDivisionsID(e.Row.Cells[1].Value.ToString());
            }
            if (txtnoDivision.Text != "")
            {
                // Example: a count of 4 becomes 3. Text that is not an integer makes int.Parse
                // throw here.
                int int1 = int.Parse(txtnoDivision.Text);
                int a = int1 - 1;
                txtnoDivision.Text = a.ToString();
            }
        }        

        private void btnclose_Click(object sender, EventArgs e)
        {
            // The form closes only on Yes.
            if (MessageBox.Show("Do you want to close?",
                    "Welnetor edutimer demo", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                this.Close();
            }
        }

        /// <summary>
        /// A name that is blank after trimming is refused. A new category must not already exist
        /// and takes the next id from MaxOfRoomCategoryId. An edit needs a category in the search
        /// combo and runs the duplicate check only when the name changed beyond case. Every save
        /// stores Editable as true, so the category stays in the search combo; the combos are then
        /// rebound and the panel cleared.
        /// </summary>
        private void btnRoomCategorySave_Click(object sender, EventArgs e)
        {
            try
            {
                string description = txtroomCategoryDescription.Text.Trim();
                RoomCategoryInfo objRoomCategoryInfo = new RoomCategoryInfo();
                RoomCategorySP objRoomCategorySP = new RoomCategorySP();

                if (txtcategoryName.Text.Trim() == "")
                {
                    MessageBox.Show("Incomplete details", "Welnetor edutimer demo", MessageBoxButtons.OK,
                        MessageBoxIcon.Information);
                    txtcategoryName.Focus();
                }
                else
                {
                    string RoomCategoryName = txtcategoryName.Text.Trim();
                    if (RoomCategoryName != "")
                    {
                        bool isRoomCategoryNameNameExist;
                        if (!isRoomCategoryEdit)
                        {
                            isRoomCategoryNameNameExist = objRoomCategorySP.CheckDuplicateRoomCategoryName(RoomCategoryName);
                            if (isRoomCategoryNameNameExist)
                            {
                                MessageBox.Show("Category name already exist", "Welnetor edutimer demo", MessageBoxButtons.OK,
                                    MessageBoxIcon.Information);
                                txtcategoryName.Clear();
                                txtcategoryName.Focus();
                            }
                            else
                            {
                                objRoomCategoryInfo.RoomCategoryId = objRoomCategorySP.MaxOfRoomCategoryId();
                                objRoomCategoryInfo.RoomCategoryName = RoomCategoryName;
                                objRoomCategoryInfo.Editable = true;
                                objRoomCategoryInfo.Description = description;
                                objRoomCategorySP.RoomCategoryAdd(objRoomCategoryInfo);
                                MessageBox.Show("Saved Successfully", "Welnetor edutimer demo", MessageBoxButtons.OK,
                                    MessageBoxIcon.Information);
                                FillRoomcategoryCombo();
                                ClearRoomCategory();
                            }
                        }
                        else
                        {
                            // With edit mode on but nothing in the search combo, the handler ends
                            // without a message.
                            if(cmbSearchRoomCategory.Text !="")
                            {
                            objRoomCategoryInfo = objRoomCategorySP.RoomCategoryView(cmbSearchRoomCategory.SelectedValue.ToString());
                            // Example: renaming "Lab" to "LAB" skips the duplicate check, because
                            // the lowercased names match, and is saved through the else branch.
                            if (objRoomCategoryInfo.RoomCategoryName.ToLower() != RoomCategoryName.ToLower())
                            {
                                isRoomCategoryNameNameExist = objRoomCategorySP.CheckDuplicateRoomCategoryName(RoomCategoryName);
                                if (isRoomCategoryNameNameExist)
                                {
                                    MessageBox.Show("Category name already exist", "Welnetor edutimer demo", MessageBoxButtons.OK,
                                        MessageBoxIcon.Information);
                                    txtcategoryName.Focus();
                                    txtcategoryName.Clear();
                                }
                                else
                                {
                                    objRoomCategoryInfo.RoomCategoryId = cmbSearchRoomCategory.SelectedValue.ToString();
                                    objRoomCategoryInfo.RoomCategoryName = RoomCategoryName;
                                    objRoomCategoryInfo.Description = description;
                                    objRoomCategoryInfo.Editable = true;
                                    objRoomCategorySP.RoomCategoryEdit(objRoomCategoryInfo);
                                    MessageBox.Show("Saved Successfully", "Welnetor edutimer demo", MessageBoxButtons.OK,
                                        MessageBoxIcon.Information);
                                    isRoomCategoryEdit = false;
                                    FillRoomcategoryCombo();
                                    ClearRoomCategory();
                                }
                            }
                            else
                            {
                                objRoomCategoryInfo.RoomCategoryId = cmbSearchRoomCategory.SelectedValue.ToString();
                                objRoomCategoryInfo.RoomCategoryName = RoomCategoryName;
                                objRoomCategoryInfo.Description = description;
                                objRoomCategoryInfo.Editable = true;
                                objRoomCategorySP.RoomCategoryEdit(objRoomCategoryInfo);
                                MessageBox.Show("Saved Successfully", "Welnetor edutimer demo", MessageBoxButtons.OK,
                                    MessageBoxIcon.Information);
                                isRoomCategoryEdit = false;
                                FillRoomcategoryCombo();
                                ClearRoomCategory();
                            }
                        }

                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), "Welnetor edutimer demo", MessageBoxButtons.OK,
                    MessageBoxIcon.Information);
            }
        }
        /// <summary>
        /// Rebinds both combos, empties the text boxes and leaves edit mode. The -1 index set here
        /// loads nothing, because the change handler ignores index -1.
        /// </summary>
        public void ClearRoomCategory()
        {
            FillRoomcategoryCombo();
            txtcategoryName.Clear();
            txtroomCategoryDescription.Clear();
            isRoomCategoryEdit = false;
            cmbSearchRoomCategory.SelectedIndex = -1;
            txtcategoryName.Focus();
        }

        /// <summary>
        /// Enter runs the same duplicate rules as the save button, so a taken name is caught before
        /// the description is typed. A valid name moves the caret to the end of the description and
        /// focuses it. A blank name, or edit mode with nothing in the search combo, does nothing.
        /// </summary>
        private void txtcategoryName_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                string RoomCategoryName = txtcategoryName.Text.Trim();
                RoomCategoryInfo objRoomCategoryInfo = new RoomCategoryInfo();
                RoomCategorySP objRoomCategorySP = new RoomCategorySP();

                bool isRoomCategoryNameNameExist;
                if (!isRoomCategoryEdit)
                {
                    if (RoomCategoryName != "")
                    {
                        isRoomCategoryNameNameExist = objRoomCategorySP.CheckDuplicateRoomCategoryName(RoomCategoryName);
                        if (isRoomCategoryNameNameExist)
                        {
                            txtcategoryName.Clear();
                            MessageBox.Show("Category name already exist", "Welnetor edutimer demo", MessageBoxButtons.OK,
                                MessageBoxIcon.Information);
                            txtcategoryName.Focus();
                        }
                        else
                        {
                            txtroomCategoryDescription.SelectionStart = txtroomCategoryDescription.Text.Length;
                            txtroomCategoryDescription.Focus();
                        }
                    }
                }
                else
                {
                    if (RoomCategoryName != "")
                    {
                        if (cmbSearchRoomCategory.Text != "")
                        {
                            objRoomCategoryInfo = objRoomCategorySP.RoomCategoryView(cmbSearchRoomCategory.SelectedValue.ToString());
                            if (objRoomCategoryInfo.RoomCategoryName.ToLower() != RoomCategoryName.ToLower())
                            {
                                isRoomCategoryNameNameExist = objRoomCategorySP.CheckDuplicateRoomCategoryName(RoomCategoryName);
                                if (isRoomCategoryNameNameExist)
                                {
                                    txtcategoryName.Clear();
                                    MessageBox.Show("Category name already exist", "Welnetor edutimer demo", MessageBoxButtons.OK,
                                        MessageBoxIcon.Information);
                                    txtcategoryName.Focus();
                                }
                                else
                                {
                                    txtroomCategoryDescription.SelectionStart = txtroomCategoryDescription.Text.Length;
                                    txtroomCategoryDescription.Focus();
                                }
                            }
                            else
                            {
                                txtroomCategoryDescription.SelectionStart = txtroomCategoryDescription.Text.Length;
                                txtroomCategoryDescription.Focus();
                            }
                        }
                    }
                }
            }
        }

        private void btnRoomsave_KeyDown(object sender, KeyEventArgs e)
        {
            // The Right arrow sends Tab, moving focus to the next control in tab order so the
            // arrow steps across the buttons.
            if (e.KeyCode == Keys.Right)
            {
                System.Windows.Forms.SendKeys.Send("{TAB}");
            }
        }

        private void btndel_KeyDown(object sender, KeyEventArgs e)
        {
            // Same Right-to-Tab stepping as btnRoomsave_KeyDown.
            if (e.KeyCode == Keys.Right)
            {
                System.Windows.Forms.SendKeys.Send("{TAB}");
            }
        }

        private void btnclear_KeyDown(object sender, KeyEventArgs e)
        {
            // Same Right-to-Tab stepping as btnRoomsave_KeyDown.
            if (e.KeyCode == Keys.Right)
            {
                System.Windows.Forms.SendKeys.Send("{TAB}");
            }
        }
        /// <summary>
        /// inEnterCount counts consecutive Enter presses and is shared with the subject description
        /// handler; two in a row move focus to the save button, which resets the count, as any
        /// other key does.
        /// </summary>
        private void txtroomCategoryDescription_KeyPress(object sender, KeyPressEventArgs e)
        {
            // KeyChar 13 is the carriage return that Enter produces.
            if (e.KeyChar == 13)
            {
                inEnterCount++;
            }
            else
            {
                inEnterCount = 0;
            }
            if (inEnterCount >= 2)
            {
                inEnterCount = 0;
                btnRoomCategorySave.Focus();
            }
        }

        private void cmbSearchRoomCategory_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Ignored while FillRoomcategoryCombo rebinds and when the selection is cleared to -1.
            // Otherwise the chosen category is read by id, its name and description fill the
            // boxes, and edit mode starts, so the next save edits that category.
            if (isRoomCategorySearch)
            {
                if (cmbSearchRoomCategory.SelectedIndex != -1)
                {
                    RoomCategorySP objRoomCategorySP = new RoomCategorySP();
                    RoomCategoryInfo objRoomCategoryInfo = new RoomCategoryInfo();
                    string ID = cmbSearchRoomCategory.SelectedValue.ToString(); ;
                    objRoomCategoryInfo = objRoomCategorySP.RoomCategoryView(ID);
                    txtcategoryName.Text = objRoomCategoryInfo.RoomCategoryName;
                    txtroomCategoryDescription.Text = objRoomCategoryInfo.Description;
                    isRoomCategoryEdit = true;
                }
            }
        }

        private void btnRoomCategoryClear_Click(object sender, EventArgs e)
        {
            try
            {
                ClearRoomCategory();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), "Welnetor edutimer demo", MessageBoxButtons.OK,
                    MessageBoxIcon.Information);
            }
        }
        private void btnCategoryClose_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Do you want to close?",
                   "Welnetor edutimer demo", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                this.Close();
            }
        }

        private void btnRoomCategoryDelete_Click(object sender, EventArgs e)
        {
            try
            {
                // Without a category in the search combo nothing happens. With one, deletion waits
                // for Yes, and afterwards the combos are rebound and the panel cleared.
                if (cmbSearchRoomCategory.Text != "")
                {
                    if (MessageBox.Show("Do you want to delete?",
                    "Welnetor edutimer demo", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        RoomCategorySP objRoomCategorySP = new RoomCategorySP();
                        objRoomCategorySP.RoomCategoryDelete(cmbSearchRoomCategory.SelectedValue.ToString());
                        isRoomCategoryEdit = false;
                        FillRoomcategoryCombo();
                        ClearRoomCategory();
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), "Welnetor edutimer demo", MessageBoxButtons.OK,
                    MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Saves the order numbers typed into the division grid in three passes. First, every order
        /// cell must be filled and numeric. Next, no two rows may share a number. Only then is each
        /// division rewritten with its hidden id, room, name and description plus the new order.
        /// Any exception, including a non-numeric order, is shown in a message box.
        /// </summary>
        private void btnDivisionOrderSave_Click(object sender, EventArgs e)
        {
            try
            {
                // An empty grid does nothing.
                if (dgvDivisionOrder.Rows.Count > 0)
                {
                    foreach (DataGridViewRow dr in dgvDivisionOrder.Rows)
                    {
                        // A null order cell counts as empty, as a blank one does.
                        if (Convert.ToString(dr.Cells[3].Value) == "")
                        {
                            // A blank order number anywhere reloads the grid and abandons the
                            // save. The flag is set after the refill, which clears it.
                            FillDivisionOrderGrid();
                            isDivisionorder = true;
                            break;
                        }
                        else
                        {
                            // A filled order is parsed here too, so one that is not a number
                            // stops the save before any division is written.
                            int.Parse(dr.Cells[3].Value.ToString());
                            isDivisionorder = false;
                        }
                    }
                    if (!isDivisionorder)
                    {
                        isOrderRepeating = false;
                        DivisionInfo objDivisionInfo = new DivisionInfo();
                        DivisionSP objDivisionSP = new DivisionSP();
                        int rowcount = dgvDivisionOrder.Rows.Count;
                        int j = 0;

                        // Each row is compared as text with every later row. Example: with orders
                        // 1, 2, 2 the match is found at i = 1, k = 2; the message shows, j becomes
                        // 1 and both loops stop, so nothing is written.
                        for (int i = 0; i < rowcount - 1; i++)
                        {
                            for (int k = i + 1; k < rowcount; k++)
                            {
                                if (dgvDivisionOrder.Rows[k].Cells[3].Value != null)
                                {
                                    if (dgvDivisionOrder.Rows[i].Cells[3].Value.ToString() == dgvDivisionOrder.Rows[k].Cells[3].Value.ToString())
                                    {
                                        MessageBox.Show("Order number is reapeating", "Welnetor edutimer demo", MessageBoxButtons.OK,
                                        MessageBoxIcon.Information);
                                        j = i;
                                        isOrderRepeating = true;
                                        break;
                                    }
                                }
                            }
                            if (isOrderRepeating)
                            {
                                break;
                            }
                        }
                        // j stays 0 when no repeat is found, so the first row's order cell is
                        // selected in that case.
                        dgvDivisionOrder.Rows[j].Cells[3].Selected = true;
                        if (!isOrderRepeating)
                        {
                            foreach (DataGridViewRow dr in dgvDivisionOrder.Rows)
                            {
                                // Rows with no division id in cell 0 are skipped.
                                if (dr.Cells[0].Value != null)
                                {
                                    if (dr.Cells[3].Value.ToString() != "")
                                    {
                                        string a = dr.Cells[0].Value.ToString();
                                        objDivisionInfo.DivisionId = a;
                                        objDivisionInfo.RoomId = dr.Cells[1].Value.ToString();
                                        objDivisionInfo.DivisionName = dr.Cells[2].Value.ToString();
                                        objDivisionInfo.Description = dr.Cells[4].Value.ToString();
                                        // Every order number was parsed before the writes began.
                                        objDivisionInfo.OrderNo = int.Parse(dr.Cells[3].Value.ToString());
                                        objDivisionSP.DivisionEdit(objDivisionInfo);
                                    }
                                }
                            }
                            // Refilling reloads the grid from the stored values just written.
                            FillDivisionOrderGrid();
                            MessageBox.Show("Saved Successfully", "Welnetor edutimer demo", MessageBoxButtons.OK,
                                    MessageBoxIcon.Information);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), "Welnetor edutimer demo", MessageBoxButtons.OK,
                    MessageBoxIcon.Information);
            }
        }

        private void txtsubject_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter with a non-blank name moves to the code box; otherwise focus stays where it
            // is.
            if ((e.KeyCode == Keys.Return) && (txtsubject.Text.Trim() != ""))
            {
                txtsubjectCode.Focus();
            }
        }

        private void txtsubjectCode_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter on a non-empty code checks it. A new subject's code must not already exist. An
            // edited subject's code is checked only if it differs, ignoring case, from the code
            // stored for strSubjectID. A clash clears the box; otherwise focus goes to the end of
            // the description. In edit mode with no loaded id, nothing happens.
            if (txtsubjectCode.Text != "")
            {
                if (e.KeyCode == Keys.Return)
                {
                    string subjectCode = txtsubjectCode.Text.Trim();
                    SubjectInfo objSubjectInfo = new SubjectInfo();
                    SubjectSP objSubjectSP = new SubjectSP();
                    bool isSubjectCodeExist;
                    if (!isSubjectEdit)
                    {
                        if (subjectCode != "")
                        {
                            isSubjectCodeExist = objSubjectSP.CheckDuplicateSubjectCode(subjectCode);
                            if (isSubjectCodeExist)
                            {
                                txtsubjectCode.Clear();
                                MessageBox.Show("Subject code already exist", "Welnetor edutimer demo", MessageBoxButtons.OK,
                                    MessageBoxIcon.Information);
                                txtsubjectCode.Focus();
                            }
                            else
                            {
                                txtsubjectsDescription.SelectionStart = txtsubjectsDescription.Text.Length;
                                txtsubjectsDescription.Focus();
                            }
                        }
                    }
                    else
                    {
                        if (subjectCode != "")
                        {
                            if (strSubjectID != "")
                            {
                                objSubjectInfo = objSubjectSP.SubjectView(strSubjectID);
                                if (objSubjectInfo.SubjectCode.ToLower() != subjectCode.ToLower())
                                {
                                    isSubjectCodeExist = objSubjectSP.CheckDuplicateSubjectCode(subjectCode);
                                    if (isSubjectCodeExist)
                                    {
                                        txtsubjectCode.Clear();
                                        MessageBox.Show("Subject code already exist", "Welnetor edutimer demo", MessageBoxButtons.OK,
                                            MessageBoxIcon.Information);
                                        txtsubjectCode.Focus();
                                    }
                                    else
                                    {
                                        txtsubjectsDescription.SelectionStart = txtsubjectsDescription.Text.Length;
                                        txtsubjectsDescription.Focus();
                                    }
                                }
                                else
                                {
                                    txtsubjectsDescription.SelectionStart = txtsubjectsDescription.Text.Length;
                                    txtsubjectsDescription.Focus();
                                }
                            }
                        }
                    }
                }
            }
        }

        private void txtsubjectsDescription_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Works like txtroomCategoryDescription_KeyPress and shares its counter. Here the
            // second Enter sends Tab and is marked handled, so the box does not receive it.
            // Because the counter is shared, one Enter in each box in turn, with no other key
            // between, also counts as two.
            if (e.KeyChar == 13)
            {
                inEnterCount++;
            }
            else
            {
                inEnterCount = 0;
            }
            if (inEnterCount >= 2)
            {
                inEnterCount = 0;
                System.Windows.Forms.SendKeys.Send("{TAB}");
                e.Handled = true;
            }
        }

        public void FillSubjectGrid()
        {
            // Skipped while isSubjectCellEnter is true. Otherwise the grid is rebuilt from
            // SubjectViewByAlphabet, which is passed the name box text or an empty string.
            if (!isSubjectCellEnter)
            {
                dgvsubjectView.Rows.Clear();
                int color;
                string subjectname = "";
                SubjectSP objSubjectSP = new SubjectSP();
                DataTable dtabSubject = new DataTable();
                if (txtsubject.Text != "")
                {
                    subjectname = txtsubject.Text;
                }
                dtabSubject = objSubjectSP.SubjectViewByAlphabet(subjectname);
                int count = 0;
                foreach (DataRow dr2 in dtabSubject.Rows)
                {
                    dgvsubjectView.Rows.Add();
                    dgvsubjectView.Rows[count].Cells[0].Value = dr2.ItemArray[0].ToString();
                    // Source columns 2 and 1 land in cells 1 and 2, crossed.
                    dgvsubjectView.Rows[count].Cells[1].Value = dr2.ItemArray[2].ToString();
                    dgvsubjectView.Rows[count].Cells[2].Value = dr2.ItemArray[1].ToString();
                    // Priority codes 1, 2 and 3 show as High, Medium and Low; any other value
                    // leaves the cell empty.
                    if (dr2.ItemArray[3].ToString() == "1")
                    {
                        dgvsubjectView.Rows[count].Cells[3].Value = "High";
                    }
                    if (dr2.ItemArray[3].ToString() == "2")
                    {
                        dgvsubjectView.Rows[count].Cells[3].Value = "Medium";
                    }
                    if (dr2.ItemArray[3].ToString() == "3")
                    {
                        dgvsubjectView.Rows[count].Cells[3].Value = "Low";
                    }
                    // The colour is the decimal ARGB integer that SaveSubject writes, and
                    // Color.FromArgb(int) turns it back; for example, -65536 gives opaque red. A
                    // blank value leaves the cell's default background, and a non-integer throws.
                    if (dr2.ItemArray[4].ToString() != "")
                    {
                        color = int.Parse(dr2.ItemArray[4].ToString());
                        dgvsubjectView.Rows[count].Cells[4].Style.BackColor = Color.FromArgb(color);
                    }
                    dgvsubjectView.Rows[count].Cells[5].Value = dr2.ItemArray[5].ToString();
                    count++;
                }
                // The id and the last source column stay in hidden cells; the colour column is
                // narrowed to a swatch.
                dgvsubjectView.Columns[0].Visible = false;
                dgvsubjectView.Columns[5].Visible = false;
                dgvsubjectView.Columns[4].Width = 50;
            }
        }

        public void FillTeacherGrid()
        {
            // Skipped while isTeacherCellEnter is true. Otherwise the grid is rebuilt from
            // TeacherViewByAlphabet, which is passed the name box text or an empty string.
            if (!isTeacherCellEnter)
            {
                dgvteacherView.Rows.Clear();
                string teachername = "";
                int color;
                TeacherSP objTeacherSP = new TeacherSP();
                DataTable dtabTeacher = new DataTable();
                if (txtteacherName.Text != "")
                {
                    teachername = txtteacherName.Text;
                }
                dtabTeacher = objTeacherSP.TeacherViewByAlphabet(teachername);
                int count = 0;
                foreach (DataRow dr2 in dtabTeacher.Rows)
                {
                    dgvteacherView.Rows.Add();
                    dgvteacherView.Rows[count].Cells[0].Value = dr2.ItemArray[0].ToString();
                    // Source columns 2 and 1 land in cells 1 and 2, crossed, as in
                    // FillSubjectGrid.
                    dgvteacherView.Rows[count].Cells[1].Value = dr2.ItemArray[2].ToString();
                    dgvteacherView.Rows[count].Cells[2].Value = dr2.ItemArray[1].ToString();
                    // A blank colour in source column 9 leaves the cell's default background;
                    // otherwise it is decoded as in FillSubjectGrid.
                    if (dr2.ItemArray[9].ToString() == "")
                    {
                    }
                    else
                    {
                        color = int.Parse(dr2.ItemArray[9].ToString());
                        dgvteacherView.Rows[count].Cells[3].Style.BackColor = Color.FromArgb(color);
                    }
                    dgvteacherView.Rows[count].Cells[4].Value = dr2.ItemArray[3].ToString();
                    count++;
                }
                dgvteacherView.Columns[0].Visible = false;
            }
        }

        public void Subjectcolour()
        {
            // Gives the subject swatch a random colour, using a new Random on each call.
            Random rd = new Random();
            int red = rd.Next(0, 255);
            int green = rd.Next(0, 255);
            int blue = rd.Next(0, 255);
            lblsubjectColor.BackColor = System.Drawing.Color.FromArgb(red, green, blue);
        }

        private void lblsubjectColor_Click(object sender, EventArgs e)
        {

        }

        public void TeacherColor()
        {
            // Gives the teacher swatch a random colour, in the same way as Subjectcolour.
            Random rd = new Random();
            int red = rd.Next(0, 255);
            int green = rd.Next(0, 255);
            int blue = rd.Next(0, 255);
            lblteacherColor.BackColor = System.Drawing.Color.FromArgb(red, green, blue);
        }

        private void lblcolor_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            ColorDialog cd = new ColorDialog();
            // The colour is applied only when the dialog is left with OK; Cancel keeps it.
            if (cd.ShowDialog() == DialogResult.OK)
                lblsubjectColor.BackColor = cd.Color;
        }

        /// <summary>
        /// Adds a subject from the panel: a new id from MaxOfSubjectId, the trimmed name, code and
        /// description, the priority name turned back into its code, and the swatch colour as an
        /// ARGB string. This method does no validation or duplicate check of its own.
        /// </summary>
        public void SaveSubject()
        {
            int colValue;
            string subjectName = txtsubject.Text.Trim();
            string subjectCode = txtsubjectCode.Text.Trim();
            string description = txtsubjectsDescription.Text.Trim();
            SubjectInfo objSubjectInfo = new SubjectInfo();
            SubjectSP objSubjectSP = new SubjectSP();
            objSubjectInfo.SubjectId = objSubjectSP.MaxOfSubjectId();
            objSubjectInfo.SubjectName = subjectName;
            objSubjectInfo.SubjectCode = subjectCode;
            objSubjectInfo.Description = description;
            // High, Medium and Low become 1, 2 and 3, the inverse of FillSubjectGrid's mapping.
            // Any other text leaves Priority as the new SubjectInfo holds it.
            if (cmbsubjectsPriority.Text == "High") { objSubjectInfo.Priority = "1"; }
            if (cmbsubjectsPriority.Text == "Medium") { objSubjectInfo.Priority = "2"; }
            if (cmbsubjectsPriority.Text == "Low") { objSubjectInfo.Priority = "3"; }
            // ToArgb packs alpha, red, green and blue into one int; for example, opaque red gives
            // -65536, which is stored as that string.
            colValue = lblsubjectColor.BackColor.ToArgb();
            objSubjectInfo.SubjectColour = colValue.ToString();
            objSubjectSP.SubjectAdd(objSubjectInfo);
        }

        public void SaveTeacher()
        {
            string teacherCode = txtteacherCode.Text.Trim();
            string teacherName = txtteacherName.Text.Trim();
            string description = txtteacherDescription.Text.Trim();
            int colValue;
            TeacherInfo objTeacherInfo = new TeacherInfo();
            TeacherSP objTeacherSP = new TeacherSP();
            // MaxOfTeacherID is called twice before TeacherAdd: once for the id, and once, parsed,
            // for the order number. With no write in between, the two match, for example "7" and
            // 7; a non-integer string makes int.Parse throw.
            objTeacherInfo.TeacherId = objTeacherSP.MaxOfTeacherID();
            objTeacherInfo.TeacherCode = teacherCode;
            objTeacherInfo.TeacherName = teacherName;
            // A blank period box stores 0; any other text must parse as an integer.
            if (txtteacherPeriod.Text != "")
            {
                objTeacherInfo.MaxPeriods = int.Parse(txtteacherPeriod.Text);
            }
            else
            {
                objTeacherInfo.MaxPeriods = 0;
            }
            objTeacherInfo.OrderNo = int.Parse(objTeacherSP.MaxOfTeacherID());
            // With neither radio button checked, Gender is not set here.
            if (rbtnteacherFemale.Checked) { objTeacherInfo.Gender = "Female"; }
            if (rbtnteacherMale.Checked) { objTeacherInfo.Gender = "Male"; }
            // The address, phone and e-mail are stored untrimmed, unlike the code, name and
            // description.
            objTeacherInfo.Address = txtteacherAddress.Text;
            objTeacherInfo.Phoneno = txtteacherPhone.Text;
            objTeacherInfo.EmailId = txtteacherEmail.Text;
            colValue = lblteacherColor.BackColor.ToArgb();
            objTeacherInfo.TeacherColour = colValue.ToString();
            objTeacherInfo.Description = description;
            objTeacherSP.TeacherAdd(objTeacherInfo);
        }
    }
}
