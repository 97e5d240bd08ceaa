/*
 * Tests entering a teacher's allotments on the teacher-wise screen. Each grid row picks a division
 * and subject and sets periods, class charge and a continuous count. Saves are checked against the
 * class-wise screen and the data layer, and against the refusals for a charge another teacher
 * holds and for a total past the teacher's maximum. OpenTeacher adds subjects and teachers through
 * the class allotment tests' helper, sets teacher 1's maximum, and opens the screen on that
 * teacher.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace SchoolTimeTable.Tests
{
    public class TeacherAllotmentTests
    {
        private const string Caption = "Welnetor edutimer demo: ";

        private static frmTeacherAllotment OpenTeacher(Screens.SchoolWindow school, int maxPeriods)
        {
            ClassAllotmentTests.AddSubjectsAndTeachers();
            TeacherInfo teacher = new TeacherSP().TeacherView("1");
            // The maximum is stored before the screen opens, so the screen shows it in its total,
            // as in "11 of 20".
            teacher.MaxPeriods = maxPeriods;
            new TeacherSP().TeacherEdit(teacher);
            var form = school.Open<frmTeacherAllotment>("teacherWiseEntryToolStripMenuItem");
            Screens.Control<ComboBox>(form, "cmbTeacher").SelectedValue = "1";
            return form;
        }

        private static void AddRow(DataGridView grid, string division, string subject, string periods, bool charge, string continuous)
        {
            // Picking the division on the new row creates the row; its index then takes the
            // subject, periods (cell 2), charge (cell 3) and continuous count (cell 5).
            int row = Screens.Pick(grid, -1, 0, division);
            Screens.Pick(grid, row, 1, subject);
            grid.Rows[row].Cells[2].Value = periods;
            grid.Rows[row].Cells[3].Value = charge;
            grid.Rows[row].Cells[5].Value = continuous;
        }

        [Fact]
        public void TeacherAllotsTwoClassesSeenByClassAndDeletesOne()
        {
            using (var boxes = new MessageBoxes())
            using (var school = new Screens.SchoolWindow())
            {
                Screens.AddRooms();
                var form = OpenTeacher(school, 20);
                var grid = Screens.Control<DataGridView>(form, "dgvTeacherAllotment");
                AddRow(grid, "1A", "Maths", "6", false, "2");
                AddRow(grid, "2A", "Maths", "5", true, "");
                Screens.Click(form, "btnSave");
                // 6 + 5 = 11 periods against the maximum of 20; the charge label names the
                // division whose charge box was set.
                Assert.Equal("11 of 20", Screens.Control<Label>(form, "lblTotal").Text);
                Assert.Equal("Class charge: 2A", Screens.Control<Label>(form, "lblCharge").Text);
                Assert.Equal(true, grid.Rows[1].Cells[3].Value);

                frmClassAllotment byClass = school.Open<frmClassAllotment>("classWiseEntryToolStripMenuItem");
                // AddRooms numbers divisions 1A, 1B, 2A as 1, 2, 3, so "3" opens 2A, which shows
                // the teacher's 5 periods with the charge set.
                Screens.Control<ComboBox>(byClass, "cmbClass").SelectedValue = "3";
                var classGrid = Screens.Control<DataGridView>(byClass, "dgvClassAllotment");
                Assert.Equal("1/5", classGrid.Rows[0].Cells[1].Value + "/" + classGrid.Rows[0].Cells[2].Value);
                Assert.Equal(true, classGrid.Rows[0].Cells[3].Value);
                byClass.Close();

                // On this screen the Delete key removes the 1A row, and the total drops to 5
                // before any save.
                Screens.PressDelete(grid, 0);
                Assert.Equal("5 of 20", Screens.Control<Label>(form, "lblTotal").Text);
                Screens.Click(form, "btnSave");

                // After the save, division 1 (1A) has no allotment and teacher 1 has just the 2A
                // one.
                Assert.Empty(new AllotmentSP().AllotmentViewByDivisionId("1").Rows);
                Assert.Single(new AllotmentSP().AllotmentViewByTeacherId("1").Rows);
                Assert.Equal(7, new TimeTableSP().MaxOfPeriodNoByDayAndTeacherIDs("1", "1"));

                // The second teacher cannot take 2A's charge, which the first one keeps; Clear
                // after a pick of the first leaves no teacher loaded.
                var teachers = Screens.Control<ComboBox>(form, "cmbTeacher");
                teachers.SelectedValue = "2";
                AddRow(grid, "2A", "English", "2", true, "");
                Screens.Click(form, "btnSave");
                Assert.Empty(new AllotmentSP().AllotmentViewByTeacherId("2").Rows);
                teachers.SelectedValue = "1";
                Screens.Click(form, "btnClr");
                Assert.Equal("", teachers.Text);
                Assert.False(grid.Enabled);
                Assert.Equal(new[] { "Saved Successfully", "Saved Successfully", "Another teacher has the charge of 2A" }.Select(m => Caption + m), boxes.Shown);
            }
        }

        [Fact]
        public void TotalPastTheTeacherMaximumIsToldAndNotSaved()
        {
            using (var boxes = new MessageBoxes())
            using (var school = new Screens.SchoolWindow())
            {
                Screens.AddRooms();
                // With a maximum of 10, rows of 6 + 5 = 11 go past it, so the save stores nothing
                // and shows only the limit message.
                var form = OpenTeacher(school, 10);
                var grid = Screens.Control<DataGridView>(form, "dgvTeacherAllotment");
                AddRow(grid, "1A", "Maths", "6", false, "");
                AddRow(grid, "2A", "English", "5", false, "");
                Screens.Click(form, "btnSave");

                Assert.Empty(new AllotmentSP().AllotmentViewByTeacherId("1").Rows);
                Assert.Equal(new[] { Caption + "Teacher's maximum periods exceeded" }, boxes.Shown);
            }
        }
    }
}
