/*
 * Fills a drop-down from the list of schools and logs a user in against the chosen school.
 * SchoolInfo._schoolId is set to that school before the user is looked up and set back to null if
 * the login fails. On success the static UserLoginSP user name and type are set. The main window's
 * menus are then switched on according to that type.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace SchoolTimeTable
{
    /// <summary>
    /// School > Select School: the user picks a school and logs in with a user of that school;
    /// the menus are then turned on for that user.
    /// </summary>
    public partial class frmSelectSchool : Form
    {
        public frmSelectSchool()
        {
            InitializeComponent();
        }

        private void frmSelectSchool_Load(object sender, EventArgs e)
        {
            // The DisplayMember and ValueMember below must match the column names of the table
            // SchoolViewAll returns.
            DataTable dtSchool = new SchoolSPForPDB().SchoolViewAll();
            cmbSchool.DataSource = dtSchool;
            cmbSchool.DisplayMember = "School Name";
            cmbSchool.ValueMember = "School ID";
        }

        private void btnLogin_Click(object sender, EventArgs e)
        {
            // Only the user name is trimmed; the password is compared exactly as typed.
            if (cmbSchool.SelectedValue == null || txtUserName.Text.Trim() == "" || txtPassword.Text == "")
            {
                MessageBox.Show("Select a school and enter user name and password", "Welnetor edutimer demo", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // Set before the lookup so the user is looked up for the chosen school. A failed login
            // clears it again, leaving no school selected.
            SchoolInfo._schoolId = cmbSchool.SelectedValue.ToString();
            UserLoginInfo objUserLoginInfo = new UserLoginSP().UserLoginView(txtUserName.Text.Trim());
            // A null Username means no user of that name was found.
            if (objUserLoginInfo.Username == null || objUserLoginInfo.Password != txtPassword.Text)
            {
                SchoolInfo._schoolId = null;
                MessageBox.Show("Invalid user name or password", "Welnetor edutimer demo", MessageBoxButtons.OK, MessageBoxIcon.Error);
                txtPassword.Clear();
                txtPassword.Focus();
                return;
            }
            UserLoginSP.UserName = objUserLoginInfo.Username;
            UserLoginSP.UserType = objUserLoginInfo.Usertype;

            MDISchoolTimeTabe objMDI = MDISchoolTimeTabe.MDIObj;
            // Only the exact text "Admin" gets the full and inner menus; any other type gets the
            // user menus.
            if (UserLoginSP.UserType == "Admin")
            {
                objMDI.EnableMenuItems();
                objMDI.EnableInnerMenuItems();
            }
            else
            {
                objMDI.EnableUserMenuItems();
            }
            objMDI.EnableCloseSchool();
            objMDI.DisableCreateAndSelect();
            objMDI.ChangeMDIandMenuSettings();
            // Create and Select School are off now, so the menu screen goes with this one.
            Form frmMenuOpen = Application.OpenForms["frmMenu"];
            // Application.OpenForms returns null when no open form has that name.
            if (frmMenuOpen != null)
                frmMenuOpen.Close();
            this.Close();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
