/*
 * Tests that user and default privilege screens save their checkboxes and show them again when
 * reopened. It also tests that logging in as the user enables only the menus those privileges
 * grant. Each screen is opened at a chosen tab through OpenAtTab, which calls ShowTab to load that
 * tab. Read-back instead reaches the Allotment tab by keyboard from the School tab, so the
 * tab-change handling must also load the saved values.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace SchoolTimeTable.Tests
{
    public class PrivilegeTests
    {
        /// <summary>
        /// Prefix matching the title, colon and text form in which MessageBoxes records messages.
        /// </summary>
        private const string Caption = "Welnetor edutimer demo: ";

        /// <summary>The screens' menu items stay disabled in the demo, so they are opened directly.</summary>
        private static T OpenAtTab<T>(Form mdi, string tab) where T : Form, new()
        {
            // The form becomes an MDI child of the test window; ShowTab is looked up with default
            // binding flags, so it must be a public instance method. DoEvents lets pending
            // messages run before the form is used.
            var form = new T { MdiParent = mdi };
            form.Show();
            var tabs = Screens.Control<TabControl>(form, "tbctrlPrivilege");
            tabs.SelectedTab = (TabPage)tabs.Controls[tab];
            form.GetType().GetMethod("ShowTab").Invoke(form, null);
            Application.DoEvents();
            return form;
        }

        /// <summary>Opens the screen at its School tab and goes to the Allotment tab with the keyboard.</summary>
        private static T OpenAtAllotmentByKeyboard<T>(Form mdi) where T : Form, new()
        {
            var form = OpenAtTab<T>(mdi, "tbpgeSchool");
            // The tab control needs focus for the two Right presses to move two tabs on, from
            // School to Allotment.
            Screens.Control<TabControl>(form, "tbctrlPrivilege").Focus();
            Screens.PressKey(form, Keys.Right);
            Screens.PressKey(form, Keys.Right);
            return form;
        }

        [Fact]
        public void UserPrivilegesAreSavedReadBackAndTurnOnJustTheGrantedMenus()
        {
            using (var boxes = new MessageBoxes())
            using (var school = new Screens.SchoolWindow())
            {
                // The school and the user clerk must exist first, so the user combo can find the
                // name and the later login can succeed.
                new SchoolSPForPDB().SchoolAdd(new SchoolInfo { SchoolId = SchoolInfo._schoolId, SchoolName = "Privilege School" });
                new UserLoginSP().UserLoginAdd(new UserLoginInfo { Username = "clerk", Password = "secret", Usertype = "User" });
                var form = OpenAtTab<frmUserPrivilege>(school.Mdi, "tbpgeAllotment");
                Screens.Control<ComboBox>(form, "cmbUser").Text = "clerk";
                Screens.Control<CheckBox>(form, "cbxCombined").Checked = true;
                // Each save shows one message, giving the two identical entries checked at the
                // end.
                Screens.Click(form, "btnAllotmentSave");
                form.Close();
                form = OpenAtTab<frmUserPrivilege>(school.Mdi, "tbpgeSettings");
                Screens.Control<CheckBox>(form, "cbxGeneralSettings").Checked = true;
                Screens.Click(form, "btnSettingsSave");
                form.Close();

                // Combined was saved checked, and ClassWise, never touched, must still read
                // unchecked.
                form = OpenAtAllotmentByKeyboard<frmUserPrivilege>(school.Mdi);
                Assert.True(Screens.Control<CheckBox>(form, "cbxCombined").Checked);
                Assert.False(Screens.Control<CheckBox>(form, "cbxClassWise").Checked, "cbxClassWise");
                form.Close();

                // A fresh main window logged in as clerk must enable the menus for Combined and
                // General Settings plus allotmentToolStripMenuItem, while the other listed menus
                // stay off; each Assert.False carries the menu name so a failure shows which one.
                using (MDISchoolTimeTabe mdi = StartTests.StartMainWindow())
                {
                    StartTests.SelectSchool(mdi, SchoolInfo._schoolId, "secret", "clerk");
                    Assert.True(Screens.MenuItem(mdi, "CombinedsubjectToolStripMenuItem").Enabled);
                    Assert.True(Screens.MenuItem(mdi, "allotmentToolStripMenuItem").Enabled);
                    Assert.True(Screens.MenuItem(mdi, "generalToolStripMenuItem").Enabled);
                    Assert.False(Screens.MenuItem(mdi, "classWiseEntryToolStripMenuItem").Enabled, "classWiseEntryToolStripMenuItem");
                    Assert.False(Screens.MenuItem(mdi, "timeTableToolStripMenuItem").Enabled, "timeTableToolStripMenuItem");
                    Assert.False(Screens.MenuItem(mdi, "subjectPeriodSttingsToolStripMenuItem").Enabled, "subjectPeriodSttingsToolStripMenuItem");
                }
                Assert.Equal(new[] { "Saved successfully...", "Saved successfully..." }.Select(m => Caption + m), boxes.Shown);
            }
        }

        [Fact]
        public void DefaultPrivilegesAreSavedAndReadBack()
        {
            using (var boxes = new MessageBoxes())
            using (var school = new Screens.SchoolWindow())
            {
                var form = OpenAtTab<frmDefaultPrivilegeSettings>(school.Mdi, "tbpgeAllotment");
                Screens.Control<CheckBox>(form, "cbxClassWise").Checked = true;
                Screens.Click(form, "btnAllotmentSave");
                form.Close();

                form = OpenAtAllotmentByKeyboard<frmDefaultPrivilegeSettings>(school.Mdi);
                Assert.True(Screens.Control<CheckBox>(form, "cbxClassWise").Checked);
                Assert.False(Screens.Control<CheckBox>(form, "cbxCombined").Checked, "cbxCombined");
                // Only the one save shows a message; reopening and reading back show none.
                Assert.Single(boxes.Shown);
            }
        }
    }
}
