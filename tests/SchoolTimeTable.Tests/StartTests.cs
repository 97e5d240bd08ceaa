/*
 * Drives the main window through start-up, school creation, log-in and backup/restore as a user
 * would, and checks which menus are enabled and which messages appear. StartMainWindow shows a new
 * main window and lets its queued events run. SelectSchool opens the school selection screen from
 * that window, fills in school, user and password, and clicks Login. Each test runs inside a
 * MessageBoxes scope, which records the message texts in Shown. Tests that add a school drop it in
 * a finally block, so a failed assertion still removes it.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace SchoolTimeTable.Tests
{
    public class StartTests
    {
        internal static MDISchoolTimeTabe StartMainWindow()
        {
            var mdi = new MDISchoolTimeTabe();
            mdi.Show();
            // DoEvents runs the messages that Show queued before returning, so callers see the
            // window after its load, with the menu screen already open.
            Application.DoEvents();
            return mdi;
        }

        /// <summary>
        /// The selection screen is returned even when a successful log-in has closed it. Callers
        /// read IsDisposed to tell a log-in that passed from one that failed.
        /// </summary>
        internal static frmSelectSchool SelectSchool(MDISchoolTimeTabe mdi, string schoolId, string password, string user = "admin")
        {
            mdi.SelectSchoolLoad();
            var select = (frmSelectSchool)Application.OpenForms["frmSelectSchool"];
            Screens.Control<ComboBox>(select, "cmbSchool").SelectedValue = schoolId;
            Screens.Control<TextBox>(select, "txtUserName").Text = user;
            Screens.Control<TextBox>(select, "txtPassword").Text = password;
            Screens.Click(select, "btnLogin");
            return select;
        }

        [Fact]
        public void StartShowsTheMenuScreenWithOnlyCreateAndSelectSchool()
        {
            using (MDISchoolTimeTabe mdi = StartMainWindow())
            {
                Assert.NotNull(Application.OpenForms["frmMenu"]);
                // Showing the window also registers it as the static MDIObj that other screens
                // reach it through.
                Assert.Same(mdi, MDISchoolTimeTabe.MDIObj);
                Assert.True(Screens.MenuItem(mdi, "createSchoolToolStripMenuItem").Enabled);
                Assert.True(Screens.MenuItem(mdi, "selectSchoolToolStripMenuItem").Enabled);
                Assert.False(Screens.MenuItem(mdi, "closeSchoolToolStripMenuItem").Enabled);
                Assert.False(Screens.MenuItem(mdi, "SettingsToolStripMenuItem").Enabled);
                Assert.False(Screens.MenuItem(mdi, "reportsToolStripMenuItem").Enabled);
            }
        }

        [Fact]
        public void SchoolCreatedThenSelectedAndLoggedIntoTurnsTheMenusOn()
        {
            // The next free id is read before anything is saved. The first Save, with no name,
            // must add no school, so the value stays the same. The named Save then creates the
            // school under this id, and the log-in selects it.
            string schoolId = new SchoolSPForPDB().MaxOfSchoolId();
            try
            {
                using (var boxes = new MessageBoxes())
                using (MDISchoolTimeTabe mdi = StartMainWindow())
                {
                    mdi.CreateSchoolLoad();
                    var details = (frmSchoolDetails)Application.OpenForms["frmSchoolDetails"];
                    Screens.Click(details, "btnSave");
                    Assert.Equal("Welnetor edutimer demo: Enter school name", boxes.Shown[0]);
                    Assert.Equal(schoolId, new SchoolSPForPDB().MaxOfSchoolId());

                    Screens.Control<TextBox>(details, "txtSchoolName").Text = "River Side School";
                    Screens.Click(details, "btnSave");
                    frmSelectSchool select = SelectSchool(mdi, schoolId, "admin");

                    // A passing log-in closes the selection screen, sets the current school id and
                    // user type, and enables the school menus; a new school has no rooms yet.
                    Assert.True(select.IsDisposed);
                    Assert.Equal(schoolId, SchoolInfo._schoolId);
                    Assert.Equal("Admin", UserLoginSP.UserType);
                    Assert.Equal("River Side School", new SchoolSP().SchoolView(schoolId).SchoolName);
                    Assert.Empty(new RoomSP().RoomViewAll().Rows);
                    Assert.True(Screens.MenuItem(mdi, "SettingsToolStripMenuItem").Enabled);
                    Assert.True(Screens.MenuItem(mdi, "generalToolStripMenuItem").Enabled);
                    Assert.True(Screens.MenuItem(mdi, "closeSchoolToolStripMenuItem").Enabled);
                    Assert.False(Screens.MenuItem(mdi, "createSchoolToolStripMenuItem").Enabled);
                    // Shown is in order: the empty-name warning, then the creation message. The
                    // log-in itself adds none.
                    Assert.Equal(new[] { "Welnetor edutimer demo: Enter school name", "Welnetor edutimer demo: School created" }, boxes.Shown);
                }
            }
            finally
            {
                // This runs even after a failed assert. Because schoolId was read before the save,
                // it names the school this test created.
                Screens.DropSchool(schoolId);
            }
        }

        [Fact]
        public void WrongPasswordTurnsNothingOn()
        {
            var school = new SchoolInfo();
            // The school is written straight through the data layer, so this test covers only the
            // refused log-in.
            school.SchoolId = new SchoolSPForPDB().MaxOfSchoolId();
            school.SchoolName = "Lake View School";
            new SchoolSPForPDB().SchoolAdd(school);
            try
            {
                using (var boxes = new MessageBoxes())
                using (MDISchoolTimeTabe mdi = StartMainWindow())
                {
                    frmSelectSchool select = SelectSchool(mdi, school.SchoolId, "wrong");

                    // A refused log-in keeps the selection screen open and sets no current school.
                    Assert.False(select.IsDisposed);
                    Assert.Null(SchoolInfo._schoolId);
                    Assert.Equal(new[] { "Welnetor edutimer demo: Invalid user name or password" }, boxes.Shown);
                    Assert.False(Screens.MenuItem(mdi, "SettingsToolStripMenuItem").Enabled);
                    Assert.False(Screens.MenuItem(mdi, "closeSchoolToolStripMenuItem").Enabled);
                    Assert.True(Screens.MenuItem(mdi, "selectSchoolToolStripMenuItem").Enabled);
                }
            }
            finally
            {
                Screens.DropSchool(school.SchoolId);
            }
        }

        [Fact]
        public void BackupAndRestoreBringBackAChangedRowOfTheSelectedSchool()
        {
            string file = Path.Combine(Path.GetTempPath(), "school-test.bak");
            string notBackup = Path.Combine(Path.GetTempPath(), "school-test-text.bak");
            // A file left by a failed run would make the save dialog ask before it overwrites.
            File.Delete(file);
            File.WriteAllText(notBackup, "not a backup");
            var days = new DaysSP();
            // FileName set on the MessageBoxes scope is the file that the backup writes and the
            // restores read.
            using (var boxes = new MessageBoxes { FileName = file })
            using (var school = new Screens.SchoolWindow())
            {
                // The day's name is read before the backup and is the value expected after each
                // restore.
                DaysInfo monday = days.DaysView("1");
                school.Mdi.TakeBackUp();
                DaysInfo changed = days.DaysView("1");
                changed.DayName = "Changed";
                days.DaysEdit(changed);
                Assert.Equal("Changed", days.DaysView("1").DayName);

                // Restoring from the file just written brings back the name saved before the edit.
                school.Mdi.RestoreDatabase();
                Assert.Equal(monday.DayName, days.DaysView("1").DayName);

                // A file that is no backup fails the restore with its cause; the school keeps its rows.
                boxes.FileName = notBackup;
                school.Mdi.RestoreDatabase();
                Assert.Equal(monday.DayName, days.DaysView("1").DayName);
                // Contains is used for the two success messages, while the failure must be the
                // last message shown.
                Assert.Contains("Welnetor edutimer demo: The backup of database  completed successfully!!!", boxes.Shown);
                Assert.Contains("Welnetor edutimer demo: The database 'edutimer' restore completed successfully!!!", boxes.Shown);
                Assert.StartsWith("Welnetor edutimer demo: Restore failed", boxes.Shown.Last());
            }
            // These deletes are skipped when an assert fails; the delete at the start covers a
            // file left that way.
            File.Delete(file);
            File.Delete(notBackup);
        }
    }
}
