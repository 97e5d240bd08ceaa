using System.Linq;
using System.Reflection;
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
            teacher.MaxPeriods = maxPeriods;
            new TeacherSP().TeacherEdit(teacher);
            var form = school.Open<frmTeacherAllotment>("teacherWiseEntryToolStripMenuItem");
            Screens.Control<ComboBox>(form, "cmbTeacher").SelectedValue = "1";
            return form;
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
                grid.Rows.Add("1", "1", "6", false, null, "2");
                grid.Rows.Add("3", "1", "5", true, null, "");
                Screens.Click(form, "btnSave");
                Assert.Equal("11 of 20", Screens.Control<Label>(form, "lblTotal").Text);
                Assert.Equal("Class charge: 2A", Screens.Control<Label>(form, "lblCharge").Text);

                frmClassAllotment byClass = school.Open<frmClassAllotment>("classWiseEntryToolStripMenuItem");
                Screens.Control<ComboBox>(byClass, "cmbClass").SelectedValue = "3";
                var classGrid = Screens.Control<DataGridView>(byClass, "dgvClassAllotment");
                Assert.Equal("1/5", classGrid.Rows[0].Cells[1].Value + "/" + classGrid.Rows[0].Cells[2].Value);
                byClass.Close();

                var deleting = new DataGridViewRowCancelEventArgs(grid.Rows[0]);
                form.GetType().GetMethod("dgvTeacherAllotment_UserDeletingRow", BindingFlags.Instance | BindingFlags.NonPublic)
                    .Invoke(form, new object[] { grid, deleting });
                grid.Rows.RemoveAt(0);
                Screens.Click(form, "btnSave");

                Assert.Empty(new AllotmentSP().AllotmentViewByDivisionId("1").Rows);
                Assert.Single(new AllotmentSP().AllotmentViewByTeacherId("1").Rows);
                Assert.Equal(7, new TimeTableSP().MaxOfPeriodNoByDayAndTeacherIDs("1", "1"));
                Assert.Equal(new[] { "Saved Successfully", "Saved Successfully" }.Select(m => Caption + m), boxes.Shown);
            }
        }

        [Fact]
        public void TotalPastTheTeacherMaximumIsToldAndNotSaved()
        {
            using (var boxes = new MessageBoxes())
            using (var school = new Screens.SchoolWindow())
            {
                Screens.AddRooms();
                var form = OpenTeacher(school, 10);
                var grid = Screens.Control<DataGridView>(form, "dgvTeacherAllotment");
                grid.Rows.Add("1", "1", "6", false, null, "");
                grid.Rows.Add("3", "2", "5", false, null, "");
                Screens.Click(form, "btnSave");

                Assert.Empty(new AllotmentSP().AllotmentViewByTeacherId("1").Rows);
                Assert.Equal(new[] { Caption + "Teacher's maximum periods exceeded" }, boxes.Shown);
            }
        }
    }
}
