/*
 * Drives the class allotment screen through the main window as a user would, then checks both the
 * grid and what AllotmentSP has stored. Each test opens a new window and message box catcher, adds
 * rooms and two subjects with their teachers, picks a class by division ID and fills rows before
 * clicking Save. The first test follows an allotment through save, read-back, change and delete
 * beside a locked combined row. The second checks that a class total over the room week is
 * refused.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace SchoolTimeTable.Tests
{
    public class ClassAllotmentTests
    {
        /// <summary>
        /// Every message box text these tests expect starts with this prefix.
        /// </summary>
        private const string Caption = "Welnetor edutimer demo: ";

        /// <summary>Two subjects and two teachers, as General Settings would have saved them.</summary>
        internal static void AddSubjectsAndTeachers()
        {
            foreach (string name in new[] { "Maths", "English" })
            {
                var subject = new SubjectInfo { SubjectId = new SubjectSP().MaxOfSubjectId(), SubjectName = name, SubjectCode = name, Priority = "1" };
                new SubjectSP().SubjectAdd(subject);
                // TeacherCode is the name's first two letters, "Ma" and "En".
                var teacher = new TeacherInfo { TeacherId = new TeacherSP().MaxOfTeacherID(), TeacherName = name + " Teacher", TeacherCode = name.Substring(0, 2) };
                // OrderNo equals the parsed ID, so teacher order follows ID order. A non-numeric
                // ID would make int.Parse throw.
                teacher.OrderNo = int.Parse(teacher.TeacherId);
                new TeacherSP().TeacherAdd(teacher);
            }
        }

        private static DataGridView OpenClass(Screens.SchoolWindow school, string divisionId, out frmClassAllotment form)
        {
            // The form is opened through its menu item name, and choosing the division in cmbClass
            // brings that class's rows into the grid.
            form = school.Open<frmClassAllotment>("classWiseEntryToolStripMenuItem");
            Screens.Control<ComboBox>(form, "cmbClass").SelectedValue = divisionId;
            return Screens.Control<DataGridView>(form, "dgvClassAllotment");
        }

        private static void AddRow(DataGridView grid, string subject, string teacher, string periods, string continuous)
        {
            // The row index Pick returns is where the teacher, periods and continuous values go.
            int row = Screens.Pick(grid, -1, 0, subject);
            Screens.Pick(grid, row, 1, teacher);
            // Periods and continuous cells are set by column name, not by position.
            grid.Rows[row].Cells["classNoPeriod"].Value = periods;
            grid.Rows[row].Cells["continuousPeriod"].Value = continuous;
        }

        private static string[] Rows(DataGridView grid)
        {
            // Rows with no value in cell 6, such as a blank new row, are left out. Each remaining
            // row reads as cells 0/1/2/5, so Maths with 6 periods and 2 continuous shows as
            // "1/1/6/2".
            return grid.Rows.Cast<DataGridViewRow>().Where(r => r.Cells[6].Value != null)
                .Select(r => r.Cells[0].Value + "/" + r.Cells[1].Value + "/" + r.Cells[2].Value + "/" + r.Cells[5].Value).ToArray();
        }

        [Fact]
        public void AllotmentsOfAClassAreSavedReadBackChangedAndDeletedBesideALockedCombinedRow()
        {
            using (var boxes = new MessageBoxes())
            using (var school = new Screens.SchoolWindow())
            {
                Screens.AddRooms();
                AddSubjectsAndTeachers();
                GeneratorTests.EnterCombined(school, "2", "3");
                frmClassAllotment form;
                DataGridView grid = OpenClass(school, "1", out form);
                AddRow(grid, "Maths", "Maths Teacher", "6", "2");
                AddRow(grid, "English", "English Teacher", "5", "");
                // Each pick in the new row, then its Teacher cell: the two rows and the new row only.
                Assert.Equal(new[] { "2", "1", "2", null }, grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[0].Value));
                Screens.Click(form, "btnSave");
                form.Close();

                grid = OpenClass(school, "1", out form);
                // The combined entry made before the form opened reads back first, as "2/2/3/1".
                // English's blank continuous count comes back as 1.
                Assert.Equal(new[] { "2/2/3/1", "1/1/6/2", "2/2/5/1" }, Rows(grid));
                Assert.NotNull(Assert.IsType<TextAndImageCell>(grid.Rows[0].Cells[5]).Image);
                Assert.All(grid.Rows.Cast<DataGridViewRow>(), r => Assert.Equal(8, r.Cells.Count));
                Assert.Equal("English Teacher", grid.Rows[2].Cells[1].FormattedValue);
                // The total adds every row's periods: 3 + 6 + 5 = 14.
                Assert.Equal("14", Screens.Control<Label>(form, "lblTotal").Text);

                // With a Teacher cell's editor open, Up steps that cell's name only: the row stays.
                grid.Focus();
                grid.CurrentCell = grid.Rows[1].Cells[1];
                Screens.PressKey(form, Keys.Up);
                Assert.Equal(1, grid.CurrentRow.Index);
                Assert.Equal("English Teacher", grid.EditingControl.Text);
                // Down is pressed before the periods change, and the save that follows shows the
                // Maths row still with teacher 1.
                Screens.PressKey(form, Keys.Down);

                grid.Rows[1].Cells[2].Value = "4";
                Screens.Click(form, "btnSave");
                Assert.Equal(new[] { "2/2/3/1", "1/1/4/2", "2/2/5/1" }, Rows(grid));

                // The Delete key: the locked row stays, the other goes, and Save deletes it.
                grid.CurrentCell = grid.Rows[grid.NewRowIndex].Cells[2];
                Screens.PressDelete(grid, 0);
                Screens.PressDelete(grid, 2);
                // With English's 5 periods gone, the total is 3 + 4 = 7.
                Assert.Equal("7", Screens.Control<Label>(form, "lblTotal").Text);
                Screens.Click(form, "btnSave");
                form.Close();
                grid = OpenClass(school, "1", out form);
                Assert.Equal(new[] { "2/2/3/1", "1/1/4/2" }, Rows(grid));
                // The store agrees with the grid: two allotments for division 1.
                Assert.Equal(2, new AllotmentSP().AllotmentViewByDivisionId("1").Rows.Count);

                // A Teacher cell entered and left without a pick keeps no teacher, and so does a saved
                // row's Teacher set to the blank item: Save skips both rows, and the stored teacher stays.
                int row = Screens.Pick(grid, -1, 0, "English");
                grid.CurrentCell = grid.Rows[row].Cells[1];
                grid.BeginEdit(true);
                grid.EndEdit();
                grid.Rows[row].Cells["classNoPeriod"].Value = "2";
                Screens.Pick(grid, 1, 1, "");
                Screens.Click(form, "btnSave");
                // No third row is stored, and column 5 of the two stored rows still reads 2 and 1.
                Assert.Equal(new[] { "2", "1" }, new AllotmentSP().AllotmentViewByDivisionId("1").Rows.Cast<System.Data.DataRow>().Select(r => r[5].ToString()));
                // Clear after a pick of 1B leaves no class loaded.
                var classes = Screens.Control<ComboBox>(form, "cmbClass");
                classes.SelectedValue = "2";
                Screens.Click(form, "btnClr");
                Assert.Equal("", classes.Text);
                Assert.Empty(Rows(grid));
                // Shown keeps every box of the test in order, so this requires exactly five save
                // messages and no other box.
                Assert.Equal(Enumerable.Repeat(Caption + "Saved Successfully", 5), boxes.Shown);
            }
        }

        [Fact]
        public void ClassTotalPastTheRoomWeekIsRefused()
        {
            using (var boxes = new MessageBoxes())
            using (var school = new Screens.SchoolWindow())
            {
                Screens.AddRooms();
                AddSubjectsAndTeachers();
                frmClassAllotment form;
                DataGridView grid = OpenClass(school, "3", out form);
                AddRow(grid, "Maths", "Maths Teacher", "40", "");
                AddRow(grid, "English", "English Teacher", "3", "");
                Screens.Click(form, "btnSave");

                // Neither row is stored, not even English's 3 periods: the total of 40 + 3 = 43 is
                // refused as a whole.
                Assert.Equal(0, new AllotmentSP().AllotmentViewByDivisionId("3").Rows.Count);
                // The refusal is the only box shown, with no "Saved Successfully" after it.
                Assert.Equal(new[] { Caption + "Exceeded class period " }, boxes.Shown);
            }
        }
    }
}
