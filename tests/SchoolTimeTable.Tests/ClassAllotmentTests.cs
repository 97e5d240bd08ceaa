using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace SchoolTimeTable.Tests
{
    public class ClassAllotmentTests
    {
        private const string Caption = "Welnetor edutimer demo: ";

        /// <summary>Two subjects and two teachers, as General Settings would have saved them.</summary>
        internal static void AddSubjectsAndTeachers()
        {
            foreach (string name in new[] { "Maths", "English" })
            {
                var subject = new SubjectInfo { SubjectId = new SubjectSP().MaxOfSubjectId(), SubjectName = name, SubjectCode = name, Priority = "1" };
                new SubjectSP().SubjectAdd(subject);
                var teacher = new TeacherInfo { TeacherId = new TeacherSP().MaxOfTeacherID(), TeacherName = name + " Teacher", TeacherCode = name.Substring(0, 2) };
                teacher.OrderNo = int.Parse(teacher.TeacherId);
                new TeacherSP().TeacherAdd(teacher);
            }
        }

        private static DataGridView OpenClass(Screens.SchoolWindow school, string divisionId, out frmClassAllotment form)
        {
            form = school.Open<frmClassAllotment>("classWiseEntryToolStripMenuItem");
            Screens.Control<ComboBox>(form, "cmbClass").SelectedValue = divisionId;
            return Screens.Control<DataGridView>(form, "dgvClassAllotment");
        }

        private static void AddRow(DataGridView grid, string subject, string teacher, string periods, string continuous)
        {
            int row = Screens.Pick(grid, -1, 0, subject);
            Screens.Pick(grid, row, 1, teacher);
            grid.Rows[row].Cells["classNoPeriod"].Value = periods;
            grid.Rows[row].Cells["continuousPeriod"].Value = continuous;
        }

        private static string[] Rows(DataGridView grid)
        {
            return grid.Rows.Cast<DataGridViewRow>().Where(r => r.Cells[6].Value != null)
                .Select(r => r.Cells[0].Value + "/" + r.Cells[1].Value + "/" + r.Cells[2].Value + "/" + r.Cells[5].Value).ToArray();
        }

        [Fact]
        public void AllotmentsOfAClassAreSavedReadBackChangedAndDeleted()
        {
            using (var boxes = new MessageBoxes())
            using (var school = new Screens.SchoolWindow())
            {
                Screens.AddRooms();
                AddSubjectsAndTeachers();
                frmClassAllotment form;
                DataGridView grid = OpenClass(school, "1", out form);
                AddRow(grid, "Maths", "Maths Teacher", "6", "2");
                AddRow(grid, "English", "English Teacher", "5", "");
                Screens.Click(form, "btnSave");
                form.Close();

                grid = OpenClass(school, "1", out form);
                Assert.Equal(new[] { "1/1/6/2", "2/2/5/1" }, Rows(grid));
                Assert.Equal("English Teacher", grid.Rows[1].Cells[1].FormattedValue);
                Assert.Equal("11", Screens.Control<Label>(form, "lblTotal").Text);
                Assert.Equal(6, new AllotmentSP().AllotmentView("1").RemainingPeriods);

                grid.Rows[0].Cells[2].Value = "4";
                Screens.Click(form, "btnSave");
                Assert.Equal(new[] { "1/1/4/2", "2/2/5/1" }, Rows(grid));

                // The user's Delete key on the row: the grid asks UserDeletingRow, then removes it.
                grid.CurrentCell = grid.Rows[1].Cells[2];
                var deleting = new DataGridViewRowCancelEventArgs(grid.Rows[1]);
                form.GetType().GetMethod("dgvClassAllotment_UserDeletingRow", BindingFlags.Instance | BindingFlags.NonPublic)
                    .Invoke(form, new object[] { grid, deleting });
                grid.Rows.RemoveAt(1);
                // Save is pressed with the new row current, as after a Delete key.
                grid.CurrentCell = grid.Rows[grid.Rows.Count - 1].Cells[2];
                Screens.Click(form, "btnSave");
                Assert.Equal(new[] { "1/1/4/2" }, Rows(grid));
                Assert.Equal("", new AllotmentSP().AllotmentView("2").AllotmentId ?? "");
                Assert.Equal(new[] { "Saved Successfully", "Saved Successfully", "Saved Successfully" }.Select(m => Caption + m), boxes.Shown);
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

                Assert.Equal(0, new AllotmentSP().AllotmentViewByDivisionId("3").Rows.Count);
                Assert.Equal(new[] { Caption + "Exceeded class period " }, boxes.Shown);
            }
        }
    }
}
