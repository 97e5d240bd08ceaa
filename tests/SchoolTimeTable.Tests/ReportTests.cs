/*
 * Checks each report screen against a small school that GeneratedSchool enters and generates once
 * for the whole class. Each test opens a report from its menu, fills the screen's combo boxes from
 * left to right through Open, and compares grid columns or counts of filled period cells. The
 * expected figures are consistent with one another across tests: class 1 has 2 English and 5 Maths
 * periods, and teachers 1 and 2 hold 13 and 8 periods, 21 in all.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace SchoolTimeTable.Tests
{
    /// <summary>The small school of the generator test, entered and generated once for the reports.</summary>
    public sealed class GeneratedSchool : IDisposable
    {
        /// <summary>
        /// Field initializers run in order, so SchoolId reads SchoolInfo._schoolId only after the
        /// SchoolWindow has been created.
        /// </summary>
        internal readonly Screens.SchoolWindow School = new Screens.SchoolWindow();
        public readonly string SchoolId = SchoolInfo._schoolId;

        public GeneratedSchool()
        {
            // Message boxes raised while the school is entered and generated are answered here;
            // this instance is disposed before any test runs, so each test makes its own.
            using (new MessageBoxes())
            {
                GeneratorTests.EnterSmallSchool(School);
                Screens.Click(School.Open<frmTimeTableGenerator>("autoGenerationToolStripMenuItem"), "btngenerate");
            }
        }

        public void Dispose()
        {
            // Closes the shared school window once every test of the class has finished.
            School.Dispose();
        }
    }

    public class ReportTests : IClassFixture<GeneratedSchool>
    {
        private readonly GeneratedSchool generated;

        public ReportTests(GeneratedSchool generated)
        {
            this.generated = generated;
            // Resets the static school id, since another test class may have changed it in
            // between.
            SchoolInfo._schoolId = generated.SchoolId;
        }

        /// <summary>
        /// Combos are sorted by Left, so selections apply in screen order; an int sets
        /// SelectedIndex and anything else sets SelectedValue, e.g. ("1", 0) sets the first combo's
        /// value to "1" and selects the second combo's first item.
        /// </summary>
        private DataGridView Open<T>(string menuItem, out T form, params object[] selections) where T : Form
        {
            form = generated.School.Open<T>(menuItem);
            var combos = form.Controls.OfType<ComboBox>().OrderBy(c => c.Left).ToArray();
            for (int i = 0; i < selections.Length; i++)
            {
                if (selections[i] is int)
                    combos[i].SelectedIndex = (int)selections[i];
                else
                    combos[i].SelectedValue = selections[i];
            }
            return Screens.Control<DataGridView>(form, "dgvReport");
        }

        private static string[] Column(DataGridView grid, int column)
        {
            // Reads one column of every row as text, in grid order.
            return grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[column].Value.ToString()).ToArray();
        }

        /// <summary>The filled period cells of a timetable report, from its first period column.</summary>
        private static int Periods(DataGridView grid, int firstPeriodColumn)
        {
            // Counts the non-empty cells of each row from firstPeriodColumn onwards, then sums
            // them over all rows; passing 1 skips each row's first cell.
            return grid.Rows.Cast<DataGridViewRow>().Sum(r => r.Cells.Cast<DataGridViewCell>().Skip(firstPeriodColumn).Count(c => c.Value != null && c.Value.ToString() != ""));
        }

        [Fact]
        public void ClassAllotmentShowsTheAllotmentsAndChargeAndEmptyForAClassWithoutAny()
        {
            using (var boxes = new MessageBoxes())
            {
                rptClassAllotment form;
                DataGridView grid = Open("workAllotmentDetailsForClassToolStripMenuItem", out form, "1");
                // Class 1 is allotted 2 English and 5 Maths periods; these 7 also show up as the
                // filled cells of its single-class timetable.
                Assert.Equal(new[] { "English/2", "Maths/5" }, grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["Subject"].Value + "/" + r.Cells["Periods"].Value));
                Assert.Equal("Class charge: Maths Teacher", Screens.Control<Label>(form, "lblInfo").Text);
                // Class 4 has no allotments, so the grid empties.
                Screens.Control<ComboBox>(form, "cmbClass").SelectedValue = "4";
                Assert.Equal(0, grid.Rows.Count);
                // Export shows only the single message asserted next.
                Screens.Click(form, "btnExport");
                Assert.Equal(new[] { "Welnetor edutimer demo:  Thank you for using edutimer demo.\n To gain access please buy full version." }, boxes.Shown);
                form.Close();
            }
        }

        [Fact]
        public void TeacherAllotmentShowsTheTeachersClassesAndTotal()
        {
            rptTeacherAllotment form;
            DataGridView grid = Open("workAllotmentDetailsChecklistForTeachersToolStripMenuItem", out form, "1");
            Assert.Equal(new[] { "1A", "1B", "2A" }, Column(grid, 0));
            // 13 is teacher 1's total over 1A, 1B and 2A.
            Assert.Equal("Total periods: 13", Screens.Control<Label>(form, "lblInfo").Text);
            form.Close();
        }

        [Fact]
        public void SubjectWiseTeacherShowsTheRoomsSubjectsOrOne()
        {
            rptSubjectWiseTeacher form;
            DataGridView grid = Open("subjectWiseTeacherReportToolStripMenuItem", out form, "1");
            Assert.Equal(new[] { "English", "English", "Maths", "Maths" }, Column(grid, 1));
            Screens.Control<ComboBox>(form, "cmbSubject").SelectedValue = "Maths";
            // Choosing Maths narrows the list to the classes in which teacher 1 teaches it.
            Assert.Equal(new[] { "1A", "1B" }, Column(grid, 2));
            form.Close();
        }

        [Fact]
        public void TeacherAddressListsTheTeachers()
        {
            rptTeacherAddress form;
            DataGridView grid = Open("teachersAddressDetailsToolStripMenuItem", out form);
            Assert.Equal(new[] { "English Teacher", "Maths Teacher" }, Column(grid, 0));
            form.Close();
        }

        [Fact]
        public void ClassTeachersListsTheClassCharge()
        {
            rptClassTeachersReport form;
            DataGridView grid = Open("classTeachersListToolStripMenuItem", out form);
            Assert.Equal(new[] { "1A/Maths Teacher" }, grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[0].Value + "/" + r.Cells[1].Value));
            form.Close();
        }

        [Fact]
        public void SingleClassTimetableShowsTheClassWeek()
        {
            rptSingleClassTimetable form;
            DataGridView grid = Open("singleClassTimetableToolStripMenuItem", out form, "1");
            Assert.Equal(6, grid.Rows.Count);
            // 7 matches class 1's 2 English plus 5 Maths periods.
            Assert.Equal(7, Periods(grid, 1));
            form.Close();
        }

        [Fact]
        public void SingleTeacherTimetableShowsTheTeacherWeek()
        {
            rptSingleTeacherTimetable form;
            DataGridView grid = Open("singleTeacherTimetableToolStripMenuItem", out form, "2");
            // Teacher 2 holds 8 periods; with teacher 1's 13 they give the 21 of the whole
            // timetables.
            Assert.Equal(8, Periods(grid, 1));
            form.Close();
        }

        [Fact]
        public void LabTimetableShowsTheLabWeek()
        {
            rptSingleLabTimetable form;
            DataGridView grid = Open("labTimetableToolStripMenuItem", out form, "4");
            // Lab 4 is filled in 2 periods of the week.
            Assert.Equal(2, Periods(grid, 1));
            form.Close();
        }

        [Fact]
        public void WholeTimetablesShowEveryTeacherAndClass()
        {
            foreach (string item in new[] { "wholeTeacherTimetableWithoutSubjectToolStripMenuItem", "wholeTeacherTimetableWithSubjectToolStripMenuItem",
                "wholeClassTimetableWithoutTeacherToolStripMenuItem", "wholeClassTimetableWithTeacherToolStripMenuItem" })
            {
                // These reports are opened by clicking the menu item, and the new form is taken as
                // the last MDI child.
                Screens.MenuItem(generated.School.Mdi, item).PerformClick();
                Application.DoEvents();
                Form form = generated.School.Mdi.MdiChildren.Last();
                // 21 = teacher 1's 13 + teacher 2's 8, counted from column 2 on; the class
                // versions must also list each class in column 0.
                Assert.Equal(21, Periods(Screens.Control<DataGridView>(form, "dgvReport"), 2));
                if (item.StartsWith("wholeClass"))
                    Assert.Equal(new[] { "1A", "1B", "2A" }, Column(Screens.Control<DataGridView>(form, "dgvReport"), 0).Distinct());
                form.Close();
            }
        }

        [Fact]
        public void FreeTeacherListShowsTheTeachersFreeInThePeriod()
        {
            rptFreeTeacherList form;
            // The expected list is built from the stored timetable: teachers 2 and 1 in screen
            // order, minus any with an allotted period on day 1, period 1.
            DataGridView grid = Open("freeTeachersListToolStripMenuItem", out form, "1", 0);
            Screens.Control<ComboBox>(form, "cmbPeriod").SelectedIndex = 0;
            var busy = new TimeTableSP().TimetableViewAll().Rows.Cast<DataRow>()
                .Where(r => r["Day ID"].ToString() == "1" && r["Period No"].ToString() == "1" && r["Allotment ID"].ToString() != "")
                .Select(r => r["Teacher ID"].ToString()).ToArray();
            Assert.Equal(new[] { "2", "1" }.Where(t => !busy.Contains(t)), Column(grid, 0));
            form.Close();
        }
    }
}
