/*
 * Fills and handles the day, room-division, subject and teacher grids of the general settings
 * form. FillDayEditGrid and FillDayViewGrid load rooms and days from the stored-procedure classes,
 * and btnDaySave_Click validates them and passes them to SaveDay or EditDay before ClearDay
 * reloads everything. ValueChange loads a room and its divisions, and btngenerate_Click renames or
 * trims those division rows. The subject and teacher CellEnter handlers copy a record into the
 * edit fields. Shared form flags such as isDayEdit, isRoomSearch, isRoomEdit, isbtngenerate,
 * isSubjectEdit, isTeacherEdit and the CellEnter guards decide which of these paths runs.
 */
using System;
using System.Drawing;
using System.Data;
using System.Windows.Forms;

namespace SchoolTimeTable
{
	public partial class frmGeneralSettings : System.Windows.Forms.Form
	{
        /// <summary>
        /// Builds one dgvdayEdit row per room from RoomViewAll. Column 0 gets the room's first
        /// field, column 2 its third field, and column 1 is the tick that CheckBoxInGrid reads. A
        /// room whose first field equals the second field of any row from RoomDaySettingsViewAll is
        /// shaded beige and its tick is locked.
        /// </summary>
        public void FillDayEditGrid()
        {
            // Rows are addressed by the counter v from 0, so old rows must go first or v would
            // point at them instead of the new ones.
            dgvdayEdit.Rows.Clear();
            RoomSP roomsp_obj = new RoomSP();
            DataTable dtbl_day = new DataTable();
            RoomDaySettingsSP roomdaysp_obj = new RoomDaySettingsSP();
            dtbl_day = roomsp_obj.RoomViewAll();
            bool boolcheck = false;
            DataTable dtbl = new DataTable();
            dtbl = roomdaysp_obj.RoomDaySettingsViewAll();
            int v = 0;
            foreach (DataRow dr_day in dtbl_day.Rows)
            {
                dgvdayEdit.Rows.Add();
                // Linear scan that stops at the first match. For example, room "5" is marked when
                // any settings row has "5" in its second field; with R rooms and S settings rows
                // this is at most R×S comparisons.
                foreach (DataRow dr in dtbl.Rows)
                {
                    // Both sides are compared as strings, so a numeric key and its text form still
                    // match.
                    if (dr_day.ItemArray[0].ToString() == dr.ItemArray[1].ToString())
                    {
                        boolcheck = true;
                        break;
                    }
                }
                if (boolcheck == true)
                {
                    dgvdayEdit.Rows[v].Cells[1].Style.BackColor = Color.Beige;
                    dgvdayEdit.Rows[v].Cells[2].Style.BackColor = Color.Beige;
                    dgvdayEdit.Rows[v].Cells[1].ReadOnly = true;
                }

                dgvdayEdit.Rows[v].Cells[2].Value = dr_day.ItemArray[2].ToString();
                dgvdayEdit.Rows[v].Cells[0].Value = dr_day.ItemArray[0].ToString();
               
                v = v + 1;
                // Reset for each room, so one matched room does not mark the rooms after it.
                boolcheck = false;
            }
            // Column settings are applied after filling. A hidden column 0 still holds the value
            // that code reads.
            dgvdayEdit.Columns[0].Visible = false;
            dgvdayEdit.Columns[2].ReadOnly = true;
            dgvdayEdit.Columns[1].Width = 30;
            // With the flag cleared, the next save takes the SaveDay path and not the EditDay
            // path.
            isDayEdit = false;
        }
        /// <summary>
        /// Resets the day tab in this order: it refills the combo, clears its selection, rebuilds
        /// both day grids and drops edit mode. The save and clear buttons both end here.
        /// </summary>
        public void ClearDay()
        {
            FillDayEditCombo();
            cmbdayEdit.SelectedIndex = -1;
            FillDayViewGrid();
            FillDayEditGrid();
            isDayEdit = false;
        }
        /// <summary>
        /// Builds one dgvdayView row per day from DaysViewAll, copying the first three fields into
        /// columns 0 to 2. Columns 3 and 4 start as "", and btnDaySave_Click skips a blank column
        /// 3. Column 1 is locked and column 4 hidden, so column 3 is the field the user types in.
        /// </summary>
        public void FillDayViewGrid()
        {
            dgvdayView.Rows.Clear();
            DaysSP day_obj = new DaysSP();
            
            DataTable dtbl_days = new DataTable();
            dtbl_days = day_obj.DaysViewAll();
            int i = 0;
            foreach (DataRow dr_day in dtbl_days.Rows)
            {
                dgvdayView.Rows.Add();
                dgvdayView.Rows[i].Cells[0].Value = dr_day.ItemArray[0].ToString();
                dgvdayView.Rows[i].Cells[1].Value = dr_day.ItemArray[1].ToString();
                dgvdayView.Rows[i].Cells[2].Value = dr_day.ItemArray[2].ToString();
                dgvdayView.Rows[i].Cells[3].Value = "";
                dgvdayView.Rows[i].Cells[4].Value = "";
                i = i + 1;
            }
            dgvdayView.Columns[0].Visible = false;
            dgvdayView.Columns[1].DefaultCellStyle.BackColor = Color.Beige;
            dgvdayView.Columns[4].Visible = false;
            dgvdayView.Columns[1].ReadOnly = true;
        }

        /// <summary>
        /// Returns true as soon as any dgvdayEdit row has column 1 converting to true. An untouched
        /// cell holds null, which Convert.ToBoolean turns into false. An empty grid returns false.
        /// </summary>
        public bool CheckBoxInGrid()
        {
            Boolean boolchek=false;
            foreach (DataGridViewRow r in dgvdayEdit.Rows)
            {
                boolchek = Convert.ToBoolean(dgvdayEdit[r.Cells[1].ColumnIndex, r.Cells[1].RowIndex].Value);
                if (boolchek==true)
                {
                    break;
                }
            }
            return boolchek;
        }
        /// <summary>
        /// A save needs at least one ticked room. It then checks the period counts, picks SaveDay
        /// or EditDay by isDayEdit, and reloads with ClearDay. Any exception skips the reload, so
        /// the user's entries stay in the grids.
        /// </summary>
        private void btnDaySave_Click(object sender, EventArgs e)
        {
            try
            {
                bool checktext_unit=CheckBoxInGrid();
                if (checktext_unit)
                {
                    // Every filled period count is parsed before SaveDay or EditDay writes or
                    // deletes anything, so a count that is not a number leaves the stored
                    // settings as they were.
                    foreach (DataGridViewRow drday in dgvdayView.Rows)
                    {
                        // Null and "" are skipped, so days may be left blank. "12" passes, while
                        // "1a" or "99999999999" throws FormatException or OverflowException into
                        // the catch below.
                        if (drday.Cells[3].Value != null && drday.Cells[3].Value.ToString() != "")
                        {
                            // The parsed value is discarded; the call only checks the text.
                            int.Parse(drday.Cells[3].Value.ToString());
                        }
                    }
                    if (isDayEdit == false)
                    {
                        SaveDay();
                        ClearDay();
                        MessageBox.Show("Saved Successfully", "Welnetor edutimer demo", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    else
                    {
                        EditDay();
                        ClearDay();
                        MessageBox.Show("Saved Successfully", "Welnetor edutimer demo", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        isDayEdit = false;
                    }
                }
                else
                {
                    // Nothing is written when no room is ticked.
                    MessageBox.Show("No class selected", "Welnetor edutimer demo", MessageBoxButtons.OK, MessageBoxIcon.Information);                
                }                
            }
            catch (Exception ex)
            {
                // Shows the exception's full text, stack trace included.
                MessageBox.Show(ex.ToString(), "Welnetor edutimer demo", MessageBoxButtons.OK, MessageBoxIcon.Information);                
            }
        }

        private void dgvdayView_UserDeletingRow(object sender, DataGridViewRowCancelEventArgs e)
        {
        }

        private void btnDayClear_Click(object sender, EventArgs e)
        {
            ClearDay();
        }
        private void btnDayClose_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Do you want to close?", "Welnetor edutimer demo", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                this.Close();
            }
        }

        private void dgvDivisionOrder_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            // The as cast gives null for editors that are not text boxes, such as a tick cell, so
            // those get no key handlers.
            DataGridViewTextBoxEditingControl tb = e.Control as DataGridViewTextBoxEditingControl;
            if (tb != null)
            {
                // The grid may hand over the same control for each edit, so the handlers are
                // taken off before they are added, and each runs once a key.
                tb.KeyPress -= new KeyPressEventHandler(dgvDivisionOrder_EditingControlKeyPress);
                tb.KeyDown -= new KeyEventHandler(dgvDivisionOrder_EditingControlKeyDown);
                tb.KeyPress += new KeyPressEventHandler(dgvDivisionOrder_EditingControlKeyPress);
                tb.KeyDown += new KeyEventHandler(dgvDivisionOrder_EditingControlKeyDown);
            }
        }

        /// <summary>
        /// In column 3, a character that char.IsNumber rejects is swallowed. Other columns accept
        /// any key.
        /// </summary>
        private void dgvDivisionOrder_EditingControlKeyPress(object sender, KeyPressEventArgs e)
        {
            if (this.dgvDivisionOrder.CurrentCell.ColumnIndex == 3)
            {
                if (!char.IsNumber(e.KeyChar))
                {
                    e.Handled = true;
                }
            }
            // Backspace is not a number, so the filter above would swallow it. This later check
            // releases it, and it must stay after the filter.
            if (e.KeyChar == (char)Keys.Back)
            {
                e.Handled = false;
            }
        }

        /// <summary>
        /// Follows the dgvDivisionOrder pattern for dgvteacher, with its digit-only column at index
        /// 4.
        /// </summary>
        private void dgvteacher_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            DataGridViewTextBoxEditingControl tb = e.Control as DataGridViewTextBoxEditingControl;
            if (tb != null)
            {
                tb.KeyPress -= new KeyPressEventHandler(dgvteacher_EditingControlKeyPress);
                tb.KeyDown -= new KeyEventHandler(dgvteacher_EditingControlKeyDown);
                tb.KeyPress += new KeyPressEventHandler(dgvteacher_EditingControlKeyPress);
                tb.KeyDown += new KeyEventHandler(dgvteacher_EditingControlKeyDown);
            }
        }
        private void dgvteacher_EditingControlKeyPress(object sender, KeyPressEventArgs e)
        {            
            // Only column 4 of dgvteacher is restricted to digits.
            if (this.dgvteacher.CurrentCell.ColumnIndex == 4)
            {                
                if (!char.IsNumber(e.KeyChar))
                {
                    e.Handled = true;
                }
            }
            if (e.KeyChar == (char)Keys.Back)
            {
                e.Handled = false;
            }
        }
        
        private void txtroomName_Leave(object sender, EventArgs e)
        {
            // Clears only text that is exactly one space. Two spaces, for example, are kept,
            // though btngenerate_Click trims the name anyway.
            if (txtroomName.Text == " ")
            {
                txtroomName.Text = "";
            }
        }

        private void dgvDivisionOrder_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex == 3)
            {
                // Passing true selects the cell's text, so typing replaces it. Starting the edit
                // also creates the editing control, which raises EditingControlShowing and
                // attaches the key filter.
                dgvDivisionOrder.BeginEdit(true);
            }
        }

        private void dgvDivisionOrder_EditingControlKeyDown(object sender, KeyEventArgs e)
        {
            // Enter is sent on as Tab, so it moves to the next cell. Handled stops the text box
            // from acting on the Enter itself.
            if (e.KeyCode == Keys.Return)
            {
                SendKeys.Send("{TAB}");
                e.Handled = true;
            }
        }
        private void dgvteacher_EditingControlKeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                SendKeys.Send("{TAB}");
                e.Handled = true;
            }
        }

        private void dgvteacher_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            // Same immediate edit as dgvDivisionOrder, for the teacher grid's digit column.
            if (e.ColumnIndex == 4)
            {
                dgvteacher.BeginEdit(true);
            }
        }

        private void btnDivisionOrderClose_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Do you want to close?", "Welnetor edutimer demo", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                this.Close();
            }
        }

        private void dgvdayView_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            // Column 3 holds the period counts that btnDaySave_Click parses, so editing starts as
            // soon as the cell is entered.
            if (e.ColumnIndex == 3)
            {
                dgvdayView.BeginEdit(true);
            }
        }

        /// <summary>
        /// Attaches the digit filter and the Enter-to-Tab handler to dgvdayView's text editor,
        /// using the same detach-then-attach pattern as dgvDivisionOrder.
        /// </summary>
        private void dgvdayView_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            DataGridViewTextBoxEditingControl tb = e.Control as DataGridViewTextBoxEditingControl;
            if (tb != null)
            {
                tb.KeyPress -= new KeyPressEventHandler(dgvdayView_EditingControlKeyPress);
                tb.KeyDown -= new KeyEventHandler(dgvdayView_EditingControlKeyDown);
                tb.KeyPress += new KeyPressEventHandler(dgvdayView_EditingControlKeyPress);
                tb.KeyDown += new KeyEventHandler(dgvdayView_EditingControlKeyDown);
            }
        }
        private void dgvdayView_EditingControlKeyPress(object sender, KeyPressEventArgs e)
        {
            // Restricts column 3 to digits, which leaves only blank or numeric text for
            // btnDaySave_Click's parse check in normal typing.
            if (this.dgvdayView.CurrentCell.ColumnIndex == 3)
            {
                if (!char.IsNumber(e.KeyChar))
                {
                    e.Handled = true;
                }
            }
            if (e.KeyChar == (char)Keys.Back)
            {
                e.Handled = false;
            }
        }

        private void dgvdayView_EditingControlKeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                SendKeys.Send("{TAB}");
                e.Handled = true;
            }
        }

        private void btnTeacherClose_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Do you want to close?", "Welnetor edutimer demo", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                this.Close();
            }
        }

        private void frmGeneralSettings_KeyDown(object sender, KeyEventArgs e)
        {
            // Escape anywhere that reaches this handler asks before closing the form.
            if (e.KeyCode == Keys.Escape)
            {
                if (MessageBox.Show("Do you want to close?", "Welnetor edutimer demo", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    this.Close();
                }
            }
        }

        private void dgvroom_KeyUp(object sender, KeyEventArgs e)
        {
            // The check runs on key release, and moves focus from the room grid to the save
            // button.
            if (e.KeyCode == Keys.Return)
            {
                btnRoomsave.Focus();
            }
        }

        private void cmbRoomDetailsSearch_SelectedValueChanged(object sender, EventArgs e)
        {
            // Kept in ValueChange so the same loading can run without a selection event.
            ValueChange();
        }
                
        /// <summary>
        /// Loads the room chosen in cmbRoomDetailsSearch into the room fields and dgvroom, then
        /// sets isRoomEdit so the room is treated as loaded for editing. Emptying
        /// dtblDeleteDivision discards division deletions recorded for a previously loaded room.
        /// Clearing isbtngenerate marks the grid as not yet regenerated.
        /// </summary>
        public void ValueChange()
        {
            // Runs only while isRoomSearch is set, so selection changes raised while the search
            // combo is being filled do not load a room.
            if (isRoomSearch == true)
            {
                this.dtblDeleteDivision.Rows.Clear();
                dgvroom.Rows.Clear();
                isbtngenerate = false;
                RoomInfo roominfo_obj = new RoomInfo();
                RoomSP roomsp_obj = new RoomSP();
                DivisionSP divisionsp_obj = new DivisionSP();
                DataTable dtbl_divi = new DataTable();

                if (cmbRoomDetailsSearch.Text != "")
                {
                    cmbcategory.Enabled = true;
                    if (cmbRoomDetailsSearch.Text != "")
                    {
                        cmbdivision.Enabled = false;
                        // SelectedValue is the room key used for all three lookups: RoomView,
                        // CheckAllotment and DivisionViewByRoomID.
                        roominfo_obj = roomsp_obj.RoomView(cmbRoomDetailsSearch.SelectedValue.ToString());
                        txtroomName.Text = roominfo_obj.RoomName;
                        cmbcategory.SelectedValue = roominfo_obj.RoomCategoryId;
                        // The category combo stays enabled only when CheckAllotment returns true
                        // for this room.
                        bool boolcheck = roomsp_obj.CheckAllotment(cmbRoomDetailsSearch.SelectedValue.ToString());
                        if (boolcheck == true)
                        {
                            cmbcategory.Enabled = true;
                        }
                        else
                        {
                            cmbcategory.Enabled = false;
                        }
                        
                        txtdescription.Text = roominfo_obj.Description;
                        dtbl_divi = divisionsp_obj.DivisionViewByRoomID(cmbRoomDetailsSearch.SelectedValue.ToString());
                        // The count box holds the loaded division count, so btngenerate_Click
                        // keeps the same number unless the user changes it.
                        txtnoDivision.Text = dtbl_divi.Rows.Count.ToString();
                        int c = dtbl_divi.Rows.Count;
                        int i = 0;
                        foreach (DataRow dr in dtbl_divi.Rows)
                        {
                            dgvroom.Rows.Add();
                            if (i > c)
                            {
                                break;
                            }
                            // Column 0 shows the division's third field. Column 1 keeps its first
                            // field as the row key, which btngenerate_Click passes to
                            // DeletedDivisionsID when it removes the row.
                            dgvroom.Rows[i].Cells[0].Value = dr.ItemArray[2].ToString();
                            dgvroom.Rows[i].Cells[1].Value = dr.ItemArray[0].ToString();                            
                            i++;
                        }

                        // Infers the naming style from the first division by cutting off the room
                        // name's length and parsing the rest. For room "Lab", "Lab2" leaves "2"
                        // and picks index 1 (numbers), while "LabA" leaves "A" and picks index 0
                        // (letters). A name that is no longer than the room name throws inside the
                        // try and also picks 0.
                        if (dgvroom.Rows.Count > 0)
                        {
                            int l = txtroomName.Text.Length;
                            string str = dgvroom.Rows[0].Cells[0].Value.ToString();
                            try
                            {
                                int.Parse(str.Substring(l));
                                // Index 1 means numbers and index 0 means letters, the same
                                // meaning btngenerate_Click gives them.
                                cmbdivision.SelectedIndex = 1;
                                
                            }
                            catch
                            {
                                cmbdivision.SelectedIndex = 0;
                                

                            }
                        }
                        isRoomEdit = true;
                    }
                }
                // An empty search text leaves edit mode off.
                if (cmbRoomDetailsSearch.Text == "")
                {
                    isRoomEdit = false;
                }

            }
        }

        private void cmbRoomDetailsSearch_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter in the search combo moves focus to the room name.
            if (e.KeyCode == Keys.Return)
            {
                txtroomName.Focus();
            }
        }

        private void cmbSearchRoomCategory_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Enter in the category search moves focus to the category name.
                txtcategoryName.Focus();
            }
        }

        /// <summary>
        /// Fills the division grid with the room name and a letter or number for each of the
        /// divisions, in the chosen style, the form ValueChange reads back. Rows of the room's
        /// divisions keep their ids; rows past the number are deleted as the grid's Delete does.
        /// </summary>
        private void btngenerate_Click(object sender, EventArgs e)
        {
            int inDivisions;
            // An empty count box is read as "1", and text such as "abc" is rejected. A parsed zero
            // or negative count runs no loop and removes every row in the while below.
            if (txtroomName.Text.Trim() == "" || cmbdivision.SelectedIndex == -1 || !int.TryParse(txtnoDivision.Text == "" ? "1" : txtnoDivision.Text, out inDivisions))
            {
                MessageBox.Show("Incomplete details", "Welnetor edutimer demo", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            for (int inRow = 0; inRow < inDivisions; inRow++)
            {
                // Rows are added only once the index passes the end, so existing rows are renamed
                // in place and keep their column-1 keys.
                if (inRow == dgvroom.Rows.Count)
                {
                    dgvroom.Rows.Add();
                }
                // Builds each name from the trimmed room name and a suffix. For "Lab" and 3
                // divisions, letters give LabA, LabB, LabC and numbers give Lab1, Lab2, Lab3.
                dgvroom.Rows[inRow].Cells[0].Value = txtroomName.Text.Trim() + (cmbdivision.SelectedIndex == 0 ? ((char)('A' + inRow)).ToString() : (inRow + 1).ToString());
            }
            // Removes rows from the end. With 5 rows and a count of 3, rows 5 and 4 go, and any
            // key they hold is recorded through DeletedDivisionsID.
            while (dgvroom.Rows.Count > inDivisions)
            {
                DataGridViewRow gridRow = dgvroom.Rows[dgvroom.Rows.Count - 1];
                if (gridRow.Cells[1].Value != null)
                {
                    DeletedDivisionsID(gridRow.Cells[1].Value.ToString());
                }
                dgvroom.Rows.Remove(gridRow);
            }
            // Marks the division grid as regenerated since the room was loaded.
            isbtngenerate = true;
        }

        private void btngenerate_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Enter on the generate button moves focus to the room save button.
                btnRoomsave.Focus();
            }
        }
        private void txtsubject_TextChanged(object sender, EventArgs e)
        {
            // Each change to the subject name refills the subject grid.
            FillSubjectGrid();
        }

        /// <summary>
        /// Loads the subject under the current row's column 0 key into the edit fields and sets
        /// isSubjectEdit. The isSubjectCellEnter guard makes any CellEnter raised during the load
        /// return at once.
        /// </summary>
        private void dgvsubjectView_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            if (isSubjectCellEnter == false)
            {
                if (dgvsubjectView.CurrentRow != null)
                {
                    if (dgvsubjectView.CurrentRow.Cells[0].Value != null)
                    {
                        if (dgvsubjectView.CurrentRow.Cells[0].Value.ToString() != "")
                        {
                            SubjectInfo subinfo_obj = new SubjectInfo();
                            SubjectSP subsp_obj = new SubjectSP();
                            subinfo_obj = subsp_obj.SubjectView(dgvsubjectView.CurrentRow.Cells[0].Value.ToString());
                            // Assigned before the null check, so a lookup that finds nothing
                            // leaves strSubjectID null and the fields unchanged.
                            strSubjectID = subinfo_obj.SubjectId;
                            if (strSubjectID != null)
                            {
                                // Set before txtsubject.Text is written, because that write runs
                                // txtsubject_TextChanged and FillSubjectGrid.
                                isSubjectCellEnter = true;
                                txtsubject.Text = subinfo_obj.SubjectName;
                                txtsubjectCode.Text = subinfo_obj.SubjectCode;
                                txtsubjectsDescription.Text = subinfo_obj.Description;
                                if (subinfo_obj.SubjectColour != "")
                                {
                                    // The colour is stored as the text of a packed ARGB integer.
                                    // For example, "-65536" is 0xFFFF0000, which is opaque red. An
                                    // empty value shows as transparent.
                                    int c = int.Parse(subinfo_obj.SubjectColour);
                                    lblsubjectColor.BackColor = Color.FromArgb(c);
                                }
                                else
                                {
                                    lblsubjectColor.BackColor = Color.Transparent;
                                }
                                // Only "1", "2" and "3" map to High, Medium and Low. Any other
                                // value leaves the combo text as it was.
                                if (subinfo_obj.Priority == "1")
                                {
                                    cmbsubjectsPriority.Text = "High";
                                }
                                if (subinfo_obj.Priority == "2")
                                {
                                    cmbsubjectsPriority.Text = "Medium";
                                }
                                if (subinfo_obj.Priority == "3")
                                {
                                    cmbsubjectsPriority.Text = "Low";
                                }
                                if (dgvsubjectView.Rows.Count > 0)
                                {
                                    // Copying the cell's own back colour into its selection colour
                                    // keeps the colour swatch in column 4 visible while the row is
                                    // selected.
                                    dgvsubjectView.CurrentRow.Cells[4].Style.SelectionBackColor = dgvsubjectView.CurrentRow.Cells[4].Style.BackColor;
                                    dgvsubjectView.CurrentRow.Cells[4].Style.SelectionForeColor = Color.Black;
                                }
                                isSubjectEdit = true;
                                isSubjectCellEnter = false;
                            }
                        }
                    }
                }
            }
        } 
        
        private void txtteacherName_TextChanged(object sender, EventArgs e)
        {
            // Each change to the teacher name refills the teacher grid.
            FillTeacherGrid();
        }

        /// <summary>
        /// Loads the teacher under the current row's column 0 key into the edit fields and sets
        /// isTeacherEdit. Setting isTeacherCellEnter around the txtteacherName write keeps the grid
        /// refill that the write triggers from loading again.
        /// </summary>
        private void dgvteacherView_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            if (isTeacherCellEnter == false)
            {
                if (dgvteacherView.CurrentRow != null)
                {
                    if (dgvteacherView.CurrentRow.Cells[0].Value != null)
                    {
                        if (dgvteacherView.CurrentRow.Cells[0].Value.ToString() != "")
                        {
                            TeacherInfo teacherinfo_obj = new TeacherInfo();
                            TeacherSP teachersp_obj = new TeacherSP();
                            teacherinfo_obj = teachersp_obj.TeacherView(dgvteacherView.CurrentRow.Cells[0].Value.ToString());
                            // Unlike the subject path, the id is assigned only after this check,
                            // so a failed lookup keeps the previous strTeacherID.
                            if (teacherinfo_obj.TeacherId != null)
                            {
                                strTeacherID = teacherinfo_obj.TeacherId;
                                isTeacherCellEnter = true;
                                txtteacherCode.Text = teacherinfo_obj.TeacherCode;
                                txtteacherName.Text = teacherinfo_obj.TeacherName;
                                txtteacherPeriod.Text = teacherinfo_obj.MaxPeriods.ToString();
                                // Only "Female" or "Male" checks a radio button. Any other value
                                // leaves the radios as they were.
                                if (teacherinfo_obj.Gender == "Female")
                                {
                                    rbtnteacherFemale.Checked = true;
                                }
                                if (teacherinfo_obj.Gender == "Male")
                                {
                                    rbtnteacherMale.Checked = true;
                                }
                                txtteacherAddress.Text = teacherinfo_obj.Address;
                                txtteacherPhone.Text = teacherinfo_obj.Phoneno;
                                txtteacherEmail.Text = teacherinfo_obj.EmailId;
                                if (teacherinfo_obj.TeacherColour != "")
                                {
                                    int c = int.Parse(teacherinfo_obj.TeacherColour);
                                    lblteacherColor.BackColor = Color.FromArgb(c);
                                }
                                else
                                {
                                    lblteacherColor.BackColor = Color.Transparent;
                                }
                                txtteacherDescription.Text = teacherinfo_obj.Description;
                                isTeacherEdit = true;
                                isTeacherCellEnter = false;
                                if (dgvteacherView.Rows.Count > 0)
                                {
                                    // Keeps the colour swatch in column 3 visible while the row is
                                    // selected.
                                    dgvteacherView.CurrentRow.Cells[3].Style.SelectionBackColor = dgvteacherView.CurrentRow.Cells[3].Style.BackColor;
                                    dgvteacherView.CurrentRow.Cells[3].Style.SelectionForeColor = Color.Black;
                                }
                            }
                        }
                    }
                }
            }
        }

        private void dgvdayEdit_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
        }

        private void dgvdayEdit_RowHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            
        }

        private void tbctrlGeneralSettings_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Selecting fires before the tab switch and SelectedIndexChanged fires after it, so
            // either one sets isOtherTab.
            isOtherTab = true;
        }
        private void tbctrlGeneralSettings_Selecting(object sender, TabControlCancelEventArgs e)
        {
            isOtherTab = true;
        }

        private void dgvDivisionOrder_KeyDown(object sender, KeyEventArgs e)
        {
            if (dgvDivisionOrder.Rows.Count > 0)
            {
                // Only on the last row does Enter jump to the save button; other rows keep the
                // grid's own Enter behaviour.
                if (dgvDivisionOrder.Rows.Count - 1 == dgvDivisionOrder.CurrentRow.Index)
                {
                    if (e.KeyCode == Keys.Return)
                    {
                        btnDivisionOrderSave.Focus();
                    }
                }
            }
        }

        private void dgvteacher_KeyDown(object sender, KeyEventArgs e)
        {
            if (dgvteacher.Rows.Count > 0)
            {
                // On the last teacher row, Enter is sent on as Tab so focus leaves the grid.
                if (dgvteacher.Rows.Count - 1 == dgvteacher.CurrentRow.Index)
                {
                    if (e.KeyCode == Keys.Return)
                    {
                        SendKeys.Send("{TAB}");
                        e.Handled = true;
                    }
                }
            }
        }

        private void dgvdayView_KeyDown(object sender, KeyEventArgs e)
        {
            if (dgvdayView.Rows.Count > 0)
            {
                // On the last day row, Enter moves focus to btnDaySave.
                if (dgvdayView.Rows.Count - 1 == dgvdayView.CurrentRow.Index)
                {
                    if (e.KeyCode == Keys.Return)
                    {
                        btnDaySave.Focus();
                    }
                }
            }
        }

        private void txtteacherAddress_Leave(object sender, EventArgs e)
        {
            // Resets the shared counter inEnterCount whenever a multi-line description or address
            // field loses focus.
            inEnterCount = 0;
        }

        private void txtdescription_Leave(object sender, EventArgs e)
        {
            // Same reset of inEnterCount for the room description.
            inEnterCount = 0;
        }

        private void txtroomCategoryDescription_Leave(object sender, EventArgs e)
        {
            inEnterCount = 0;
        }

        private void txtsubjectsDescription_Leave(object sender, EventArgs e)
        {
            inEnterCount = 0;
        }

        private void txtteacherDescription_Leave(object sender, EventArgs e)
        {
            inEnterCount = 0;
        }

        /// <summary>
        /// Disposes the designer's components container only on an explicit dispose (disposing
        /// true), then lets the base form release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
	}
}
