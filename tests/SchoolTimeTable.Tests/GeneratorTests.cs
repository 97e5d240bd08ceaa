using System.Data;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace SchoolTimeTable.Tests
{
    public class GeneratorTests
    {
        private const string Caption = "Welnetor edutimer demo: ";

        /// <summary>
        /// Three classes, two teachers, English of low priority: class allotments (the one of 1A
        /// with the class charge), a combined entry over 1A and 1B and a lab bifurcation of 2A,
        /// each entered through its screen.
        /// </summary>
        internal static void EnterSmallSchool(Screens.SchoolWindow school)
        {
            Screens.AddRooms();
            new SchoolSP().SchoolAdd(new SchoolInfo { SchoolId = SchoolInfo._schoolId, SchoolName = "Small School", MorningPeriods = 4 });
            ClassAllotmentTests.AddSubjectsAndTeachers();
            SubjectInfo english = new SubjectSP().SubjectView("2");
            english.Priority = "3";
            new SubjectSP().SubjectEdit(english);

            var combined = school.Open<frmCombinedPeriod>("CombinedsubjectToolStripMenuItem");
            Screens.Control<ComboBox>(combined, "cmbTeacher").SelectedValue = "2";
            Screens.Control<ComboBox>(combined, "cmbSubject").SelectedValue = "2";
            Screens.Control<TextBox>(combined, "txtNoOfPeriods").Text = "2";
            foreach (DataGridViewRow row in Screens.Control<DataGridView>(combined, "dgvClasses").Rows)
                row.Cells[1].Value = row.Cells[2].Value.ToString() != "2A";
            Screens.Click(combined, "btnSave");
            combined.Close();

            var lab = school.Open<frmLabBifurcation>("labBifurcationToolStripMenuItem");
            Screens.Control<ComboBox>(lab, "cmbClass").SelectedValue = "3";
            Screens.Control<TextBox>(lab, "txtNoOfPeriods").Text = "2";
            Screens.Control<TextBox>(lab, "txtContinuousPeriods").Text = "2";
            var groups = Screens.Control<DataGridView>(lab, "dgvGroups");
            foreach (string[] group in new[] { new[] { "Lab1", "Maths" }, new[] { "Lab2", "English" } })
            {
                int row = Screens.Pick(groups, -1, 1, group[0]);
                Screens.Pick(groups, row, 2, group[1]);
                Screens.Pick(groups, row, 3, group[1] + " Teacher");
            }
            Screens.Click(lab, "btnSave");
            lab.Close();

            foreach (string[] entry in new[] { new[] { "1", "1", "5" }, new[] { "2", "1", "6" }, new[] { "3", "2", "4" } })
            {
                var form = school.Open<frmClassAllotment>("classWiseEntryToolStripMenuItem");
                Screens.Control<ComboBox>(form, "cmbClass").SelectedValue = entry[0];
                var grid = Screens.Control<DataGridView>(form, "dgvClassAllotment");
                int row = Screens.Pick(grid, -1, 0, entry[1] == "1" ? "Maths" : "English");
                Screens.Pick(grid, row, 1, entry[1] == "1" ? "Maths Teacher" : "English Teacher");
                grid.Rows[row].Cells["classNoPeriod"].Value = entry[2];
                grid.Rows[row].Cells["classCharge"].Value = entry[0] == "1";
                grid.CurrentCell = grid.Rows[0].Cells[2];
                Screens.Click(form, "btnSave");
                form.Close();
            }
        }

        private static int Remaining()
        {
            DataTable totals = new AllotmentSP().TotalAndRemainigPeriodsView();
            return int.Parse(totals.Rows[0][1].ToString());
        }

        private static DataRow[] Placed()
        {
            return new TimeTableSP().TimetableViewAll().Rows.Cast<DataRow>().Where(r => r["Allotment ID"].ToString() != "").ToArray();
        }

        [Fact]
        public void GenerationPlacesEveryPeriodWithNoClashAndDeleteTimetableOnlyKeepsTheAllotments()
        {
            using (var boxes = new MessageBoxes())
            using (var school = new Screens.SchoolWindow())
            {
                EnterSmallSchool(school);
                Assert.Equal(23, Remaining());
                var generator = school.Open<frmTimeTableGenerator>("autoGenerationToolStripMenuItem");
                Screens.Click(generator, "btngenerate");

                Assert.Equal(0, Remaining());
                Assert.Equal("0", Screens.Control<Label>(generator, "lblRemainingSum").Text);
                DataRow[] placed = Placed();
                // A teacher is in one class a period, but for the classes of one combined entry.
                Assert.All(placed.GroupBy(r => r["Teacher ID"] + "/" + r["Day ID"] + "/" + r["Period No"]),
                    slot => Assert.True(slot.Count() == 1 || slot.All(r => r["Combined Master ID"].ToString() != "" && r["Combined Master ID"].ToString() == slot.First()["Combined Master ID"].ToString())));
                // A class has one period at a time, but for the groups of its lab bifurcation.
                Assert.All(placed.GroupBy(r => r["Division ID"] + "/" + r["Day ID"] + "/" + r["Period No"]),
                    slot => Assert.True(slot.Count() == 1 || slot.All(r => r["Bifurcation Master ID"].ToString() != "")));
                // The combined entry sits in the same periods for both its classes.
                var combined = placed.Where(r => r["Combined Master ID"].ToString() != "").ToArray();
                Assert.Equal(4, combined.Length);
                Assert.Equal(2, combined.Select(r => r["Day ID"] + "/" + r["Period No"]).Distinct().Count());

                school.Mdi.Focus();
                Screens.MenuItem(school.Mdi, "generatingPartOnlyToolStripMenuItem").PerformClick();
                Assert.Empty(Placed());
                Assert.Equal(23, Remaining());
                Assert.Equal(2, new AllotmentSP().AllotmentViewByDivisionId("1").Rows.Count);

                // Generated again, in steps.
                Screens.Control<RadioButton>(generator, "rbtnStep").Checked = true;
                foreach (string step in new[] { "btnStep1", "btnStep2", "btnStep3", "btnStep4" })
                    Screens.Click(generator, step);
                Assert.Equal(0, Remaining());
                Assert.Equal(new[] { "Welnetor edutimer: Generation completed...", Caption + "Do you want to delete timetable?", "Welnetor edutimer: Step1 completed..." },
                    boxes.Shown.Where(m => !m.EndsWith("Saved Successfully")).Take(3));
            }
        }
    }
}
