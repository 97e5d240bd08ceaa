using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace SchoolTimeTable.Tests
{
    public class SubjectPeriodSettingsTests
    {
        private const string Caption = "Welnetor edutimer demo: ";

        private static frmSubjectPeriodSettings OpenForClass(Screens.SchoolWindow school, string roomId)
        {
            foreach (string subject in new[] { "Maths", "English" })
            {
                var info = new SubjectInfo { SubjectId = new SubjectSP().MaxOfSubjectId(), SubjectName = subject, SubjectCode = subject, Priority = "1" };
                new SubjectSP().SubjectAdd(info);
            }
            var form = school.Open<frmSubjectPeriodSettings>("subjectPeriodSttingsToolStripMenuItem");
            Screens.Control<ComboBox>(form, "cmbRoom").SelectedValue = roomId;
            return form;
        }

        private static string[] Rows(DataGridView grid)
        {
            return grid.Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow).Select(r => r.Cells[1].Value + "=" + r.Cells[2].Value).ToArray();
        }

        [Fact]
        public void PeriodsOfSubjectsAreSavedReadBackChangedAndDeleted()
        {
            using (var boxes = new MessageBoxes())
            using (var school = new Screens.SchoolWindow())
            {
                Screens.AddRooms();
                var form = OpenForClass(school, "1");
                var grid = Screens.Control<DataGridView>(form, "dgvSubjectPeriod");
                grid.Rows[Screens.Pick(grid, -1, 1, "Maths")].Cells[2].Value = "6";
                grid.Rows[Screens.Pick(grid, -1, 1, "English")].Cells[2].Value = "5";
                Screens.Click(form, "btnSave");
                form.Close();

                form = school.Open<frmSubjectPeriodSettings>("subjectPeriodSttingsToolStripMenuItem");
                Screens.Control<ComboBox>(form, "cmbRoom").SelectedValue = "1";
                grid = Screens.Control<DataGridView>(form, "dgvSubjectPeriod");
                Assert.Equal(new[] { "1=6", "2=5" }, Rows(grid));
                Assert.Equal("Periods given: 11 of 42", Screens.Control<Label>(form, "lblTotal").Text);

                grid.Rows[0].Cells[2].Value = "8";
                Screens.Click(form, "btnSave");
                grid.CurrentCell = grid.Rows[1].Cells[2];
                Screens.Click(form, "btnDelete");
                // The Delete key removes nothing: the Delete button is the way to delete.
                Screens.PressDelete(grid, 0);

                Assert.Equal(new[] { "1=8" }, Rows(grid));
                Assert.Equal(8, new SubjectPeriodSettingsSP().ViewSubjectPeriodSumOfPeriodsByRoomID("1"));
                Assert.Equal(new[] { "Saved Successfully", "Saved Successfully", "Do you want to delete?" }.Select(m => Caption + m), boxes.Shown);
            }
        }

        [Fact]
        public void TotalPastTheClassWeekIsToldAndNotSaved()
        {
            using (var boxes = new MessageBoxes())
            using (var school = new Screens.SchoolWindow())
            {
                Screens.AddRooms();
                var form = OpenForClass(school, "2");
                var grid = Screens.Control<DataGridView>(form, "dgvSubjectPeriod");
                grid.Rows[Screens.Pick(grid, -1, 1, "Maths")].Cells[2].Value = "40";
                grid.Rows[Screens.Pick(grid, -1, 1, "English")].Cells[2].Value = "3";
                Screens.Click(form, "btnSave");

                Assert.Equal(0, new SubjectPeriodSettingsSP().ViewSubjectPeriodSumOfPeriodsByRoomID("2"));
                Assert.Equal(new[] { Caption + "Total periods 43 exceed the 42 periods of the class's week" }, boxes.Shown);
            }
        }
    }
}
