/*
 * Manages teachers, subjects and per-room day settings in the general settings form: the teacher
 * order grid, the subject entry form, the teacher details form and the room/day grids. Each save
 * path first checks the form's input. It then checks codes for duplicates through the SP classes,
 * writes through SubjectSP, TeacherSP, DaysSP or RoomDaySettingsSP, and refills the grids and
 * clears the inputs. The handlers share form fields: isSubjectEdit and strSubjectID, isTeacherEdit
 * and strTeacherID, inEnterCount, inCheckEmptyFlag, isDaySearch and isDayEdit. EditSubject,
 * EditTeacher and the delete methods act only once the matching ID field is non-empty, and
 * CheckEmpty must run before inCheckEmptyFlag is read.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Text.RegularExpressions;

namespace SchoolTimeTable
{
    public partial class frmGeneralSettings : Form
    {
        /// <summary>
        /// Saves the teacher order grid in three passes. The first checks that every order cell is
        /// filled and numeric, the second compares order values pairwise for a repeat, and the
        /// third writes each row that has an id back through TeacherSP.TeacherEdit. Any exception,
        /// including a non-numeric order, ends in the catch block's message box.
        /// </summary>
        private void btnTeacherSave_Click(object sender, EventArgs e)
        {
            try
            {
                // An empty grid does nothing and shows no message.
                if (dgvteacher.Rows.Count > 0)
                {
                    foreach (DataGridViewRow dr in dgvteacher.Rows)
                    {
                        // Any row whose order cell is blank or null stops the save. The order
                        // grid is refilled and then the flag is set, as the refill clears it, and
                        // nothing is written for this click.
                        if (Convert.ToString(dr.Cells[4].Value) == "")
                        {
                            FillTeacherOrderGrid();
                            isTeacherorder = true;
                            break;
                        }
                        else
                        {
                            // A filled order is parsed here too, so one that is not a number
                            // stops the save before any teacher is written.
                            int.Parse(dr.Cells[4].Value.ToString());
                            isTeacherorder = false;
                        }
                    }
                    // After the loop the flag is true only when a blank order was found, because
                    // every other row sets it to false.
                    if (isTeacherorder == false)
                    {
                        Boolean blnDuplicateTeacherOrder = false;
                        TeacherInfo objTeacherInfo = new TeacherInfo();
                        TeacherSP objTeacherSP = new TeacherSP();

                        // The outer loop stops one row early because the inner loop always starts
                        // at i + 1. Example: orders 1, 2, 1 in rows 0 to 2 give a match at i = 0,
                        // j = 2, so inRowIndex becomes 0 and both loops stop.
                        int inRowCount = dgvteacher.Rows.Count;
                        int inRowIndex = 0;
                        for (int i = 0; i < inRowCount - 1; i++)
                        {
                            for (int j = i + 1; j < inRowCount; j++)
                            {
                                if (dgvteacher.Rows[j].Cells[4].Value != null)
                                {
                                    // The values are compared as text, so "1" and "01" do not
                                    // count as a repeat here.
                                    if (dgvteacher.Rows[i].Cells[4].Value.ToString() == dgvteacher.Rows[j].Cells[4].Value.ToString())
                                    {
                                        // Only the first repeated pair found in row order is
                                        // reported.
                                        MessageBox.Show("Order number is reapeating", "Welnetor edutimer demo", MessageBoxButtons.OK , MessageBoxIcon.Asterisk);
                                        inRowIndex = i;
                                        blnDuplicateTeacherOrder = true;
                                        break;
                                    }
                                }
                            }
                            if (blnDuplicateTeacherOrder)
                            {
                                break;
                            }

                        }
                        // Selects the order cell of the first row of the repeated pair. With no
                        // repeat, inRowIndex stays 0 and row 0's order cell is selected.
                        dgvteacher.Rows[inRowIndex].Cells[4].Selected = true;
                        if (!blnDuplicateTeacherOrder)
                        {
                            // One TeacherInfo object is reused for every row, and each field is
                            // set again before each TeacherEdit call.
                            foreach (DataGridViewRow dr in dgvteacher.Rows)
                            {
                                if (dr.Cells[0].Value != null)
                                {
                                    string strEditId = dr.Cells[0].Value.ToString();
                                    objTeacherInfo.TeacherId = strEditId;
                                    objTeacherInfo.TeacherCode = dr.Cells[1].Value.ToString();
                                    objTeacherInfo.TeacherName = dr.Cells[2].Value.ToString();
                                    // MaxPeriods and OrderNo are parsed with int.Parse. The
                                    // orders were parsed before the writes began; MaxPeriods
                                    // is read-only here and holds the stored number.
                                    objTeacherInfo.MaxPeriods = int.Parse(dr.Cells[3].Value.ToString());
                                    objTeacherInfo.OrderNo = int.Parse(dr.Cells[4].Value.ToString());
                                    objTeacherInfo.Gender = dr.Cells[5].Value.ToString();
                                    objTeacherInfo.Address = dr.Cells[6].Value.ToString();
                                    objTeacherInfo.Phoneno = dr.Cells[7].Value.ToString();
                                    objTeacherInfo.EmailId = dr.Cells[8].Value.ToString();
                                    objTeacherInfo.TeacherColour = dr.Cells[9].Value.ToString();
                                    objTeacherInfo.Description = dr.Cells[10].Value.ToString();
                                    // Rows are written one call at a time, so an exception on a
                                    // later row leaves the earlier TeacherEdit calls already made.
                                    objTeacherSP.TeacherEdit(objTeacherInfo);
                                }
                            }
                            FillTeacherOrderGrid();
                            MessageBox.Show("Saved Successfully", "Welnetor edutimer demo", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        }
                    }
                }

            }
            catch (Exception ex)
            {
                // The full exception text, stack trace included, is shown, and no write made
                // before the failure is undone.
                MessageBox.Show(ex.ToString(),"Welnetor edutimer demo" ,MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }

        }
        
        /// <summary>
        /// Enter in the priority box moves on with a synthesised Tab, but only once a priority is
        /// chosen.
        /// </summary>
        private void cmbsubjectsPriority_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (cmbsubjectsPriority.Text!="")
                {
                SendKeys.Send("{TAB}");
                }
            }
        }

        /// <summary>
        /// Saves the subject form. A new subject (isSubjectEdit false) is rejected if
        /// CheckDuplicateSubjectCode reports the code as taken, and otherwise goes through
        /// SaveSubject. An edit checks for duplicates only when the typed code differs from the
        /// stored one ignoring case. Example: stored "MATH", typed "math" compare equal, so no
        /// check runs and EditSubject writes "math".
        /// </summary>
        private void btnSubjectSave_Click(object sender, EventArgs e)
        {
            try
            {
                // The description is optional. Name and code are trimmed before the blank test,
                // and the priority text is not.
                if (txtsubject.Text.Trim() == "" || txtsubjectCode.Text.Trim() == "" || cmbsubjectsPriority.Text=="")
                {
                    MessageBox.Show("Incomplete details","Welnetor edutimer demo", MessageBoxButtons.OK , MessageBoxIcon.Asterisk);
                }
                else
                {

                    string tempSubjectName = txtsubject.Text.Trim();
                    string tempSubjectCode = txtsubjectCode.Text.Trim();
                    string tempDescription = txtsubjectsDescription.Text.Trim();

                    SubjectInfo objSubjectInfo = new SubjectInfo();
                    SubjectSP objSubjectSP = new SubjectSP();


                    if (tempSubjectCode != "")
                    {
                        Boolean intSubjectCode;
                        if (isSubjectEdit == false)
                        {
                            intSubjectCode = objSubjectSP.CheckDuplicateSubjectCode(tempSubjectCode);

                                // On a duplicate nothing is saved, and the code box is focused and
                                // emptied for a new entry.
                                if (intSubjectCode)
                                {
                                    MessageBox.Show("Subject code already exist","Welnetor edutimer demo", MessageBoxButtons.OK , MessageBoxIcon.Asterisk);
                                    txtsubjectCode.Focus();
                                    txtsubjectCode.Clear();
                                }
                                else
                                {
                                    // After the save, ClearSubject also leaves edit mode and
                                    // refills the subject grid.
                                    SaveSubject();
                                    Subjectcolour(); 
                                    txtsubject.Focus();
                                    isSubjectEdit = false;
                                    ClearSubject();
                                    Subjectcolour(); 
                                    MessageBox.Show("Saved Successfully", "Welnetor edutimer demo", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                }
                        }
                        else
                        {
                            // In edit mode with an empty strSubjectID nothing is saved and no
                            // message is shown.
                            if (strSubjectID != "")
                            {
                                // The stored record is loaded only so its code can be compared
                                // with the typed one.
                                objSubjectInfo = objSubjectSP.SubjectView(strSubjectID);
                                if (objSubjectInfo.SubjectCode.ToLower() != tempSubjectCode.ToLower())
                                {
                                    intSubjectCode = objSubjectSP.CheckDuplicateSubjectCode(tempSubjectCode);

                                    intSubjectCode = objSubjectSP.CheckDuplicateSubjectCode(tempSubjectCode);
                                        if (intSubjectCode)
                                        {
                                            MessageBox.Show("Subject code already exist", "Welnetor edutimer demo", MessageBoxButtons.OK , MessageBoxIcon.Asterisk);
                                            txtsubjectCode.Focus();
                                            txtsubjectCode.Clear();
                                        }
                                        else
                                        {
                                            EditSubject();
                                            Subjectcolour();
                                            txtsubject.Focus();
                                            ClearSubject();
                                            Subjectcolour(); 
                                            isSubjectEdit = false;
                                            MessageBox.Show("Saved Successfully", "Welnetor edutimer demo", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                        }

                                }
                                else
                                {
                                    EditSubject();
                                    Subjectcolour();
                                    txtsubject.Focus();
                                    ClearSubject();
                                    Subjectcolour(); 
                                    isSubjectEdit = false;
                                    MessageBox.Show("Saved Successfully", "Welnetor edutimer demo", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                }
                            }
                        }

                    }
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(),"Welnetor edutimer demo" ,MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            

        }

        /// <summary>
        /// Resets the subject form: leaves edit mode, empties the inputs, deselects the priority
        /// (index -1), refills the grid and forgets strSubjectID and isSubjectCellEnter. After
        /// this, EditSubject and DeleteSubject do nothing until strSubjectID is set again.
        /// </summary>
        public void ClearSubject()
        {
            isSubjectEdit = false;
            txtsubject.Clear();
            txtsubjectCode.Clear();
            txtsubjectsDescription.Clear();
          
            cmbsubjectsPriority.SelectedIndex = -1;
            FillSubjectGrid();
            txtsubject.Focus();
            strSubjectID = "";
            isSubjectCellEnter = false;
            // The current row's fifth cell gets a selection back colour equal to its own back
            // colour and black text, so selecting the row does not cover the colour shown in that
            // cell.
            if (dgvsubjectView.Rows.Count > 0)
            {
                if (dgvsubjectView.CurrentRow != null)
                {
                    dgvsubjectView.CurrentRow.Cells[4].Style.SelectionBackColor = dgvsubjectView.CurrentRow.Cells[4].Style.BackColor;
                    dgvsubjectView.CurrentRow.Cells[4].Style.SelectionForeColor = Color.Black;
                }
            }
        }

        /// <summary>
        /// Asks before closing; No keeps the form open.
        /// </summary>
        private void btnSubjectClose_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Do you want to close?","Welnetor edutimer demo", MessageBoxButtons.YesNo , MessageBoxIcon.Question) == DialogResult.Yes)
            { 
            Close();
            }
        }

        private void btnSubjectClear_Click(object sender, EventArgs e)
        {
            try
            {
                // The try block turns any failure in clearing or refilling into a message box.
                ClearSubject(); 
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), "Welnetor edutimer demo", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            

        }


        /// <summary>
        /// Builds a SubjectInfo from the form, keyed by strSubjectID, and writes it with
        /// SubjectEdit. An empty strSubjectID writes nothing.
        /// </summary>
        public void EditSubject()
        {
            if (strSubjectID != "")
            {
                string tempSubjectName = txtsubject.Text.Trim();
                string tempSubjectCode = txtsubjectCode.Text.Trim();
                string tempDescription = txtsubjectsDescription.Text.Trim();
                SubjectInfo objSubjectInfo = new SubjectInfo();
                SubjectSP objSubjectSP = new SubjectSP();

                objSubjectInfo.SubjectId = strSubjectID;
                objSubjectInfo.SubjectName = tempSubjectName;
                objSubjectInfo.SubjectCode = tempSubjectCode;
                objSubjectInfo.Description = tempDescription;
                // Maps the priority text High, Medium and Low to "1", "2" and "3". Any other text
                // leaves Priority as a new SubjectInfo holds it.
                if (cmbsubjectsPriority.Text == "High")
                {
                    objSubjectInfo.Priority = "1";
                }
                if (cmbsubjectsPriority.Text == "Medium")
                {
                    objSubjectInfo.Priority = "2";
                }
                if (cmbsubjectsPriority.Text == "Low")
                {
                    objSubjectInfo.Priority = "3";
                }
                // The colour is stored as its ARGB integer in text. Example: opaque red,
                // 0xFFFF0000, becomes "-65536".
                int intSubjectColour = lblsubjectColor.BackColor.ToArgb();
                objSubjectInfo.SubjectColour = intSubjectColour.ToString();
                objSubjectSP.SubjectEdit(objSubjectInfo);
                
            }
        }

        /// <summary>
        /// Builds a TeacherInfo from the teacher details form, keyed by strTeacherID, and writes it
        /// with TeacherEdit. An empty strTeacherID writes nothing.
        /// </summary>
        public void EditTeacher()
        {
            int intTeacherColour;
            string tempTeacherCode = txtteacherCode.Text.Trim();
            string tempTeacherName = txtteacherName.Text.Trim();
            string tempDescription = txtteacherDescription.Text.Trim();
            if (strTeacherID != "")
            {
                TeacherInfo objTeacherInfo = new TeacherInfo();
                TeacherSP objTeacherSP = new TeacherSP();
                objTeacherInfo.TeacherId = strTeacherID;
                objTeacherInfo.TeacherCode = tempTeacherCode;
                objTeacherInfo.TeacherName = tempTeacherName;
                // An empty period box stores 0. Otherwise the text is parsed with int.Parse, and
                // txtteacherPeriod_KeyPress limits typed keys to digits and Backspace.
                if (txtteacherPeriod.Text != "")
                {
                    objTeacherInfo.MaxPeriods = int.Parse(txtteacherPeriod.Text);
                }
                else
                {
                    objTeacherInfo.MaxPeriods = 0;
                }
                // OrderNo keeps the order that Teacher Order saved.
                objTeacherInfo.OrderNo = objTeacherSP.TeacherView(strTeacherID).OrderNo;
                // If neither gender button is checked, Gender keeps the value a new TeacherInfo
                // holds.
                if (rbtnteacherFemale.Checked == true)
                {
                    objTeacherInfo.Gender = "Female";
                }
                if (rbtnteacherMale.Checked == true)
                {
                    objTeacherInfo.Gender = "Male";
                }
                // Address, phone and email are stored as typed, untrimmed, while code, name and
                // description are trimmed.
                objTeacherInfo.Address = txtteacherAddress.Text;
                objTeacherInfo.Phoneno = txtteacherPhone.Text;
                objTeacherInfo.EmailId = txtteacherEmail.Text;
                // Stored as ARGB integer text, as in EditSubject.
                intTeacherColour = lblteacherColor.BackColor.ToArgb();
                objTeacherInfo.TeacherColour = intTeacherColour.ToString();
                objTeacherInfo.Description = tempDescription;
                objTeacherSP.TeacherEdit(objTeacherInfo);
            }
        }



        /// <summary>
        /// Deletes the subject with the id in strSubjectID and leaves edit mode. It does not clear
        /// strSubjectID; the caller's ClearSubject does that.
        /// </summary>
        public void DeleteSubject()
        {
            if (strSubjectID != "")
            {
                SubjectSP objSubjectSP = new SubjectSP();
                objSubjectSP.SubjectDelete(strSubjectID);
                isSubjectEdit = false;
            }
        }

        /// <summary>
        /// Deletes the teacher with the id in strTeacherID and leaves edit mode, leaving
        /// strTeacherID as it is.
        /// </summary>
        public void DeleteTeacher()
        {
            if (strTeacherID != "")
            {
                TeacherSP objTeacherSP = new TeacherSP();
                objTeacherSP.TeacherDelete(strTeacherID);
                isTeacherEdit = false;
            }
        }

        /// <summary>
        /// Deletes only in edit mode and only when the current row has a non-empty id cell, after a
        /// Yes to the prompt. The id removed is strSubjectID; the row's cell only gates the delete.
        /// </summary>
        private void btnSubjectDelete_Click(object sender, EventArgs e)
        {
            try
            {
                if (isSubjectEdit)
                {
                    
                    if (dgvsubjectView.CurrentRow.Cells[0].Value!=null)
                    {
                        if (dgvsubjectView.CurrentRow.Cells[0].Value.ToString() != "")
                        {
                            if (MessageBox.Show("Do you want to delete?", "Welnetor edutimer demo", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                            {
                                DeleteSubject();
                                FillSubjectGrid();
                                ClearSubject();
                            }

                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), "Welnetor edutimer demo", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// Enter in the name box moves focus to the code box once a name is typed.
        /// </summary>
        private void txtteacherName_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (txtteacherName.Text.Trim() != "")
                {
                    txtteacherCode.Focus();
                }
            }
        }

        

       

        /// <summary>
        /// On Enter with a non-blank code, runs the same duplicate rule as the save button. A new
        /// teacher is always checked, and an edit is checked only when the code differs from the
        /// stored one ignoring case. A free code moves on with Tab. A taken one empties the box,
        /// shows a message and refocuses it.
        /// </summary>
        private void txtteacherCode_KeyDown(object sender, KeyEventArgs e)
        {
            // The code is read on every key, but only Enter does any work.
            string tempTeacherCode = txtteacherCode.Text.Trim();
            if (tempTeacherCode != "")
            {
                if (e.KeyCode == Keys.Return)
                {
                    TeacherInfo objTeacherInfo = new TeacherInfo();
                    TeacherSP objTeacherSP = new TeacherSP();
                    Boolean intCheckTeacherCode;
                    if (isTeacherEdit == false)
                    {
                        if (tempTeacherCode != "")
                        {
                            intCheckTeacherCode = objTeacherSP.CheckDuplicateTeacherCode(tempTeacherCode);


                                if (intCheckTeacherCode)
                                {
                                    txtteacherCode.Clear();
                                    MessageBox.Show("Teacher code already exist", "Welnetor edutimer demo", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                    txtteacherCode.Focus();
                                }
                                else
                                {
                                    // The synthesised Tab moves to the next control, and Handled
                                    // stops the Enter itself from reaching the box.
                                    System.Windows.Forms.SendKeys.Send("{TAB}");
                                    e.Handled = true;

                                }

                        }

                    }
                    else
                    {
                        if (tempTeacherCode != "")
                        {
                            if (strTeacherID != "")
                            {
                                // Loads the stored teacher so its code can be compared with the
                                // typed one.
                                objTeacherInfo = objTeacherSP.TeacherView(strTeacherID);
                                if (objTeacherInfo.TeacherCode.ToLower() != tempTeacherCode.ToLower())
                                {
                                    intCheckTeacherCode = objTeacherSP.CheckDuplicateTeacherCode(tempTeacherCode);


                                        if (intCheckTeacherCode)
                                        {
                                            txtteacherCode.Clear();
                                            MessageBox.Show("Teacher code already exist", "Welnetor edutimer demo", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                            txtteacherCode.Focus();
                                        }
                                        else
                                        {
                                            System.Windows.Forms.SendKeys.Send("{TAB}");
                                            e.Handled = true;

                                        }
                                   
                                }
                                else
                                {
                                    System.Windows.Forms.SendKeys.Send("{TAB}");
                                    e.Handled = true;
                                }
                            }
                        }

                    }
                }
            }



        }


        /// <summary>
        /// Enter on the male button moves to the address box with the caret placed after its text.
        /// </summary>
        private void rbtnteacherMale_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                txtteacherAddress.SelectionStart = txtteacherAddress.Text.Length;
                txtteacherAddress.Focus();
            }
        }

        /// <summary>
        /// Same as the male button: Enter moves to the end of the address box.
        /// </summary>
        private void rbtnteacherFemale_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                txtteacherAddress.SelectionStart = txtteacherAddress.Text.Length;
                txtteacherAddress.Focus();
            }
        }

        /// <summary>
        /// The field inEnterCount counts Enter presses in a row. Any other key resets it to 0. A
        /// single Enter stays in the multi-line address as a new line; the second one in a row
        /// sends Tab.
        /// </summary>
        private void txtteacherAddress_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Return)
            {
                // inEnterCount is the same field the description handler uses, so a count left
                // over in one box carries into the other.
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
                // Handled keeps the second Enter out of the address text, so only the first one
                // adds a line.
                e.Handled = true;
            }
        }

        /// <summary>
        /// Enter in the phone box sends Tab and is marked handled, so the box never receives it.
        /// </summary>
        private void txtteacherPhone_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                System.Windows.Forms.SendKeys.Send("{TAB}");
                e.Handled = true;

            }
        }


        /// <summary>
        /// Enter in the email box sends Tab and is marked handled.
        /// </summary>
        private void txtteacherEmail_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                System.Windows.Forms.SendKeys.Send("{TAB}");
                e.Handled = true;
            }
        }

        /// <summary>
        /// Enter in the period box moves to the description box with the caret after its text.
        /// </summary>
        private void txtteacherPeriod_KeyDown(object sender, KeyEventArgs e)
        {
            
            if (e.KeyCode == Keys.Return)
            {
                txtteacherDescription.SelectionStart = txtteacherDescription.Text.Length;
                txtteacherDescription.Focus();
            }
            
        }


        private void txtteacherPhone_Leave(object sender, EventArgs e)
        {

        }

        public Boolean EmailCheck()
        {
            Boolean blnEmailcheck = true;
            if (txtteacherEmail.Text != "")
            {
                string tempEmail = txtteacherEmail.Text;
                string strRegex = @"^\w+([-+.']\w+)*@\w+([-.]\w+)*\.\w+([-.]\w+)*$";
                Match match = Regex.Match(tempEmail.Trim(), strRegex, RegexOptions.IgnoreCase);

                if (match.Success)
                {
                    blnEmailcheck = true;
                }
                else
                {
                    // A bad address is reported only when the close button is not focused and this
                    // form is the active MDI child. In any other case the method still returns
                    // true. When it is reported, the box is emptied and focused.
                    if (!btnTeacherClose.Focused && MDISchoolTimeTabe.MDIObj.ActiveMdiChild == this)
                    {
                        blnEmailcheck = false;
                        MessageBox.Show("Invalid email id", "Welnetor edutimer demo", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        txtteacherEmail.Text = "";
                        txtteacherEmail.Focus();

                    }
                }
            }
            return blnEmailcheck;

        }

        /// <summary>
        /// Returns true for an empty box. The untrimmed text must match one of three forms: seven
        /// digits with an optional four-digit prefix and separator, 9 to 12 digits with an optional
        /// + or 0/00 prefix and separator, or nothing. Example: "+12 345678901" passes; "12345"
        /// fails.
        /// </summary>
        public Boolean PhoneNumberCheck()
        {
            Boolean blnPhoneNumbercheck = true;
            if (txtteacherPhone.Text != "")
            {
                int inPhoneNo = 0;
                string pattern =@"^((([0-9]{4}([-| ]{1}))?[0-9]{7})|((([+]?([0-9]{2})?)|([0][0]?([0-9]{2})?))?([-| ]{1})?[0-9]{9,12})|)$";
                Regex matcher = new Regex(pattern);
                // inPhoneNo set to 1 records a mismatch; 0 means the text matched.
                if (!matcher.IsMatch(txtteacherPhone.Text))
                {
                    inPhoneNo = 1;
                }
               
                if (inPhoneNo == 0)
                {
                    blnPhoneNumbercheck = true;
                }
                else
                {
                    // Same rule as EmailCheck: the failure is reported, the box emptied and false
                    // returned only when close is not focused and this form is the active MDI
                    // child.
                    if (!btnTeacherClose.Focused && MDISchoolTimeTabe.MDIObj.ActiveMdiChild == this)
                    {
                        blnPhoneNumbercheck = false;
                        MessageBox.Show("Invalid phone number", "Welnetor edutimer demo", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        txtteacherPhone.Text = "";
                        txtteacherPhone.Focus();

                    }
                }
            }
            return blnPhoneNumbercheck;
            
        }

        /// <summary>
        /// Only characters with codes 48 to 57, the digits 0 to 9, and Backspace get through.
        /// Example: '5' (53) is kept and 'a' (97) is dropped.
        /// </summary>
        private void txtteacherPeriod_KeyPress(object sender, KeyPressEventArgs e)
        {
            if ((e.KeyChar > 47 && e.KeyChar < 58) || e.KeyChar == (char)Keys.Back)
            {
                e.Handled = false;
            }
            else
            {
                e.Handled = true;
            }
        }

        

        /// <summary>
        /// Sets the colour shown on lblteacherColor, which EditTeacher reads back as an ARGB
        /// integer.
        /// </summary>
        private void lblcolorteacher_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // The chosen colour is applied only when the dialog is left with OK; Cancel keeps
            // the colour.
            ColorDialog objcolrdialog = new ColorDialog();
            if (objcolrdialog.ShowDialog() == DialogResult.OK)
                lblteacherColor.BackColor = objcolrdialog.Color;

        }
        /// <summary>
        /// Shares inEnterCount with the address handler. The second Enter in a row moves focus to
        /// the save button, but unlike the address handler this one does not set Handled.
        /// </summary>
        private void txtteacherDescription_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Return)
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
                btnTeacherDetailsSave.Focus();
            }

        }


        /// <summary>
        /// Sets inCheckEmptyFlag to 0, then to 1 with a message when the trimmed name or code is
        /// blank. Callers read the flag straight after the call.
        /// </summary>
        public void CheckEmpty()
        {
            try
            {
                inCheckEmptyFlag = 0;
               
                if (txtteacherName.Text.Trim() == "" || txtteacherCode.Text.Trim() == "")
                {
                    MessageBox.Show("Incomplete details", "Welnetor edutimer demo", MessageBoxButtons.OK,MessageBoxIcon.Asterisk);
                    inCheckEmptyFlag = 1;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), "Welnetor edutimer demo", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// Saves the teacher details in this order: CheckEmpty, EmailCheck, PhoneNumberCheck, the
        /// duplicate code rule, then SaveTeacher or EditTeacher, a grid refill, TeacherColor and a
        /// clear. A failed check stops the chain, so a bad email is reported before the phone
        /// number is looked at.
        /// </summary>
        private void btnTeacherDetailsSave_Click(object sender, EventArgs e)
        {
            try
            {
                CheckEmpty();
                // Read after CheckEmpty, so it is known to be non-blank when the flag is 0.
                string tempTeacherCode = txtteacherCode.Text.Trim();
                if (inCheckEmptyFlag == 0)
                {
                    
                    if (EmailCheck() == true)
                    {
                        if (PhoneNumberCheck() == true)
                        {
                            TeacherInfo objTeacherInfo = new TeacherInfo();
                            TeacherSP objTeacherSP = new TeacherSP();
                            Boolean intCheckTeacherCode;
                            // A new teacher's code is always checked against the stored codes.
                            if (isTeacherEdit == false)
                            {
                                intCheckTeacherCode = objTeacherSP.CheckDuplicateTeacherCode(tempTeacherCode);

                                if (intCheckTeacherCode)
                                {
                                    txtteacherCode.Clear();
                                    MessageBox.Show("Teacher code already exist","Welnetor edutimer demo", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                    txtteacherCode.Focus();
                                }
                                else
                                {
                                    SaveTeacher();
                                    FillTeacherGrid();
                                    TeacherColor();
                                    ClearTeacherDetails();
                                    MessageBox.Show("Saved Successfully", "Welnetor edutimer demo", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                }
                            }
                            else
                            {
                                // In edit mode with an empty strTeacherID nothing is saved and no
                                // message is shown.
                                if (strTeacherID != "")
                                {
                                    objTeacherInfo = objTeacherSP.TeacherView(strTeacherID);
                                    // The check runs only when the code changed ignoring case; a
                                    // case-only change is written by EditTeacher without a check.
                                    if (objTeacherInfo.TeacherCode.ToLower() != tempTeacherCode.ToLower())
                                    {
                                        intCheckTeacherCode = objTeacherSP.CheckDuplicateTeacherCode(tempTeacherCode);

                                        intCheckTeacherCode = objTeacherSP.CheckDuplicateTeacherCode(tempTeacherCode);
                                            if (intCheckTeacherCode)
                                            {
                                                txtteacherCode.Clear();
                                                MessageBox.Show("Teacher code already exist", "Welnetor edutimer demo", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                                txtteacherCode.Focus();
                                            }
                                            else
                                            {
                                                EditTeacher();
                                                FillTeacherGrid();
                                                TeacherColor();
                                                ClearTeacherDetails();
                                                isTeacherEdit = false;
                                                MessageBox.Show("Saved Successfully", "Welnetor edutimer demo", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                            }
                                      }
                                      else
                                        {
                                            EditTeacher();
                                            FillTeacherGrid();
                                            TeacherColor();
                                            ClearTeacherDetails();
                                            isTeacherEdit = false;
                                            MessageBox.Show("Saved Successfully", "Welnetor edutimer demo", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                        }
                                }
                            }
                        }
                    }
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(),"Welnetor edutimer demo",MessageBoxButtons.OK,MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// Deletes only in edit mode with a non-empty id in the current row, after a Yes. The id
        /// removed is strTeacherID, and the form is cleared before the grid refill.
        /// </summary>
        private void btnTeacherDetailsDelete_Click(object sender, EventArgs e)
        {
            try
            {
                if (isTeacherEdit)
                {
                    if (dgvteacherView.CurrentRow.Cells[0].Value!=null)
                    {
                        if (dgvteacherView.CurrentRow.Cells[0].Value.ToString() != "")
                        {
                            if (MessageBox.Show("Do you want to delete?", "Welnetor edutimer demo", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                            {
                                DeleteTeacher();
                                ClearTeacherDetails();
                                FillTeacherGrid();
                            }

                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), "Welnetor edutimer demo", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        private void btnTeacherDetailsclear_Click(object sender, EventArgs e)
        {
            try
            {
                // The try block turns any failure in clearing into a message box.
                ClearTeacherDetails();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), "Welnetor edutimer demo", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            
        }

        private void btnTeacherDetailsClose_Click(object sender, EventArgs e)
        {
            // Asks before closing; No keeps the form open.
            if (MessageBox.Show("Do you want to close?", "Welnetor edutimer demo", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                Close();
            }
        }

        private void txtteacherEmail_Leave(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Clears both day grids and refills the room grid. When isDaySearch is set and a room is
        /// chosen, it ticks that room's row and lists every day with the room's stored values.
        /// Every row's tick cell ends read-only, and isDayEdit is set after the load.
        /// </summary>
        private void cmbdayEdit_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                dgvdayEdit.Rows.Clear();
                dgvdayView.Rows.Clear();
                DaysSP objDaysSP = new DaysSP();
                RoomSP objRoomSP = new RoomSP();
                RoomInfo objRoomInfo = new RoomInfo();
                RoomDaySettingsSP objRoomDaySettingsSP = new RoomDaySettingsSP();
                FillDayEditGrid();
                // With isDaySearch false the grids are cleared and refilled but no room's days are
                // loaded.
                if (isDaySearch)
                {
                    if (cmbdayEdit.Text != "")
                    {
                        // SelectedValue is the "Room Id" column bound in FillDayEditCombo. The
                        // grid row is then found by comparing its first cell with RoomId.
                        objRoomInfo = objRoomSP.RoomView(cmbdayEdit.SelectedValue.ToString());
                        int inDgvRowCount = 0;
                        DataTable DtRoomDay = new DataTable();
                        DataTable dtDays = new DataTable();
                        dtDays = objDaysSP.DaysViewAll();
                        
                        foreach (DataGridViewRow dr in dgvdayEdit.Rows)
                        {

                            if (dr.Cells[0].Value != null)
                            {
                                if (dr.Cells[0].Value.ToString() == objRoomInfo.RoomId)
                                {
                                    dr.Cells[1].Value = true;
                                    dr.Cells[1].ReadOnly = true;
                                    DtRoomDay = objRoomDaySettingsSP.RoomDaySettingsViewByRoomId(dr.Cells[0].Value.ToString());
                                    // One dgvdayView row per day from DaysViewAll: cells 0 to 2
                                    // come from the day's first three fields. Cells 3 and 4 come
                                    // from fields 3 and 4 of the room-day record whose first field
                                    // equals the day's first field.
                                    foreach (DataRow drdays in dtDays.Rows)
                                    {
                                        // inDgvRowCount tracks the row just added, which holds
                                        // because the grid was cleared at the top.
                                        dgvdayView.Rows.Add();
                                        dgvdayView.Rows[inDgvRowCount].Cells[0].Value = drdays.ItemArray[0].ToString();
                                        dgvdayView.Rows[inDgvRowCount].Cells[1].Value = drdays.ItemArray[1].ToString();
                                        dgvdayView.Rows[inDgvRowCount].Cells[2].Value = drdays.ItemArray[2].ToString();
                                        // A non-matching record blanks cells 3 and 4 and a match
                                        // breaks out. Example: with records for days A and C, day
                                        // B ends blank. With no records at all the loop never runs
                                        // and both cells stay null; SaveDay skips null and blank
                                        // counts alike.
                                        foreach (DataRow drroomday in DtRoomDay.Rows)
                                        {
                                            if (drdays.ItemArray[0].ToString() == drroomday.ItemArray[0].ToString())
                                            {
                                                dgvdayView.Rows[inDgvRowCount].Cells[3].Value = drroomday.ItemArray[3].ToString();
                                                dgvdayView.Rows[inDgvRowCount].Cells[4].Value = drroomday.ItemArray[4].ToString();
                                                break;
                                            }
                                            else
                                            {
                                                dgvdayView.Rows[inDgvRowCount].Cells[3].Value = "";
                                                dgvdayView.Rows[inDgvRowCount].Cells[4].Value = "";
                                            }
                                        }
                                        inDgvRowCount++;
                                    }
                                    // Hides the id column; SaveDay and EditDay still read it from
                                    // cell 0.
                                    dgvdayView.Columns[0].Visible = false;
                                }
                                else
                                {
                                    // Rows for other rooms are locked too, so the ticks set by
                                    // this handler cannot be changed in the grid.
                                    dr.Cells[1].ReadOnly = true;
                                }

                            }
                        }
                        isDayEdit = true;
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), "Welnetor edutimer demo", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }

        }

        /// <summary>
        /// For each ticked room row, walks the day rows that have an id and a non-blank period
        /// count. It rewrites the day through DaysEdit from the grid's values and adds a room-day
        /// record with a blank description. The same Info objects are reused for every record, and
        /// with two rooms ticked each day is rewritten once per room.
        /// </summary>
        public void SaveDay()
        {
            try
            {
                Boolean blnCheckRoomSelect = false;
                RoomDaySettingsInfo objRoomDaySettingsInfo = new RoomDaySettingsInfo();
                RoomDaySettingsSP objRoomDaySettingsSP = new RoomDaySettingsSP();
                DaysSP objDaysSP = new DaysSP();
                DaysInfo objDaysInfo = new DaysInfo();
                foreach (DataGridViewRow dr in dgvdayEdit.Rows)
                {



                    // Reads the tick cell through the grid indexer. Convert.ToBoolean turns a null
                    // cell into false, so unticked rows are skipped.
                    blnCheckRoomSelect = Convert.ToBoolean(dgvdayEdit[dr.Cells[1].ColumnIndex, dr.Cells[1].RowIndex].Value);

                    if (blnCheckRoomSelect)
                    {
                        foreach (DataGridViewRow drday in dgvdayView.Rows)
                        {
                            if (drday.Cells[0].Value != null)
                            {
                                if (drday.Cells[3].Value != null)
                                {
                                    if (drday.Cells[3].Value.ToString() != "")
                                    {
                                        objDaysInfo.DayId = drday.Cells[0].Value.ToString();
                                        objDaysInfo.DayName = drday.Cells[1].Value.ToString();
                                        objDaysInfo.DayCode = drday.Cells[2].Value.ToString();
                                        objDaysSP.DaysEdit(objDaysInfo);
                                        // RoomDayId comes from MaxOfRoomDayId, called again before
                                        // every add.
                                        objRoomDaySettingsInfo.RoomDayId = objRoomDaySettingsSP.MaxOfRoomDayId();
                                        objRoomDaySettingsInfo.RoomId = dr.Cells[0].Value.ToString();
                                        objRoomDaySettingsInfo.DayId = drday.Cells[0].Value.ToString();
                                        objRoomDaySettingsInfo.Description = "";
                                        // btnDaySave_Click has already parsed every count, so
                                        // none fails here after other days are written.
                                        objRoomDaySettingsInfo.NoOfPeriods = int.Parse(drday.Cells[3].Value.ToString());
                                        objRoomDaySettingsSP.RoomDaySettingsAdd(objRoomDaySettingsInfo);

                                    }
                                }
                            }

                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // A failure part way leaves the records added before it in place.
                MessageBox.Show(ex.ToString(), "Welnetor edutimer demo", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// Works like SaveDay, but for each ticked row it first deletes every room-day record of
        /// the room chosen in cmbdayEdit, then adds one for each day with a count. The delete uses
        /// the combo's room and the adds use the row's room id; cmbdayEdit_SelectedIndexChanged
        /// ticks only the combo's room, so the two match when the ticks come from there.
        /// </summary>
        public void EditDay()
        {
            try
            {
                Boolean blnCheckRoomSelect = false;
                RoomDaySettingsInfo objRoomDaySettingsInfo = new RoomDaySettingsInfo();
                RoomDaySettingsSP objRoomDaySettingsSP = new RoomDaySettingsSP();
                DaysSP objDaysSP = new DaysSP();
                DaysInfo objDaysInfo = new DaysInfo();
                int intDgvcount;
                foreach (DataGridViewRow dr in dgvdayEdit.Rows)
                {
                    blnCheckRoomSelect = Convert.ToBoolean(dgvdayEdit[dr.Cells[1].ColumnIndex, dr.Cells[1].RowIndex].Value);

                    if (blnCheckRoomSelect)
                    {
                        // Deleting first means a day whose count was blanked in the grid loses its
                        // record, and a re-save does not add a second one.
                        objRoomDaySettingsSP.RoomDaySettingsDeleteByRoomId(cmbdayEdit.SelectedValue.ToString());
                        intDgvcount = dgvdayView.Rows.Count;
                        foreach (DataGridViewRow drday in dgvdayView.Rows)
                        {
                            if (drday.Cells[0].Value != null)
                            {
                                if (drday.Cells[3].Value != null)
                                {
                                    if (drday.Cells[3].Value.ToString() != "")
                                    {
                                        objDaysInfo.DayId = drday.Cells[0].Value.ToString();
                                        objDaysInfo.DayName = drday.Cells[1].Value.ToString();
                                        objDaysInfo.DayCode = drday.Cells[2].Value.ToString();
                                        objDaysSP.DaysEdit(objDaysInfo);
                                        objRoomDaySettingsInfo.RoomDayId = objRoomDaySettingsSP.MaxOfRoomDayId();
                                        objRoomDaySettingsInfo.RoomId = dr.Cells[0].Value.ToString();
                                        objRoomDaySettingsInfo.DayId = drday.Cells[0].Value.ToString();
                                        objRoomDaySettingsInfo.Description = "";
                                        objRoomDaySettingsInfo.NoOfPeriods = int.Parse(drday.Cells[3].Value.ToString());
                                        objRoomDaySettingsSP.RoomDaySettingsAdd(objRoomDaySettingsInfo);
                                    }
                                }
                            }


                        }
                    }
                }
            }
            catch (Exception ex)
            {

                MessageBox.Show(ex.ToString(), "Welnetor edutimer demo", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// Binds the room list from RoomViewAllInRoomdaySettings, showing "Room Name" and using
        /// "Room Id" as the value that cmbdayEdit_SelectedIndexChanged and EditDay read.
        /// SelectedIndex -1 leaves no room chosen until the user picks one.
        /// </summary>
        public void FillDayEditCombo()
        {
            RoomSP objRoomSP = new RoomSP();
            DataTable DtRoom = new DataTable();
            DtRoom = objRoomSP.RoomViewAllInRoomdaySettings();
            cmbdayEdit.DataSource = DtRoom;
            cmbdayEdit.DisplayMember = "Room Name";
            cmbdayEdit.ValueMember = "Room Id";
            cmbdayEdit.SelectedIndex = -1;
        }

       
       

    }
}
