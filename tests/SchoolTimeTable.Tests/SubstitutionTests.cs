/*
 * Runs substitution for a teacher on leave against a school whose timetable the GeneratedSchool
 * fixture builds once and shares across this class's tests. BusiestDay picks a date on the weekday
 * with the most periods for teacher 1. The generation screen then lists that teacher's periods,
 * each with the teachers offered to cover it. Substitutes are picked and saved, then read back
 * through the substitution list, leave and extra-work reports for that date. Each test uses a
 * different week, so one test's saved substitutions do not show up in the other's.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace SchoolTimeTable.Tests
{
    public class SubstitutionTests : IClassFixture<GeneratedSchool>
    {
        private readonly GeneratedSchool generated;

        public SubstitutionTests(GeneratedSchool generated)
        {
            this.generated = generated;
            // A new instance is made for each test; setting the shared static school id here
            // points the data layer back at the fixture's school.
            SchoolInfo._schoolId = generated.SchoolId;
        }

        private DataGridView Report<T>(string menuItem, DateTime date) where T : Form
        {
            T form = generated.School.Open<T>(menuItem);
            // The report's grid is read after its date is set, so it holds that date's rows.
            Screens.Control<DateTimePicker>(form, "dtpDate").Value = date;
            return Screens.Control<DataGridView>(form, "dgvReport");
        }

        private static string[] Column(DataGridView grid, int column)
        {
            // Every cell in the column must have a value, as a null Value throws here; a
            // substitute left empty has to read as "".
            return grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[column].Value.ToString()).ToArray();
        }

        /// <summary>
        /// The day of the Maths teacher's week with the most periods, as a date of the week from
        /// 14 December 2026 (a Monday), that many weeks on.
        /// </summary>
        private static DateTime BusiestDay(int weeks, out string dayId)
        {
            // Teacher 1's timetable rows that have an allotment are counted per day, and the day
            // id with the most is kept. OrderByDescending is stable, so on a tie the day met first
            // in the table wins.
            dayId = new TimeTableSP().TimetableViewAll().Rows.Cast<DataRow>()
                .Where(r => r["Teacher ID"].ToString() == "1" && r["Allotment ID"].ToString() != "")
                .GroupBy(r => r["Day ID"].ToString()).OrderByDescending(g => g.Count()).First().Key;
            // The base is the day before the Monday, so day id n falls on weekday n. For example,
            // day "3" with weeks 1 is 3 + 7 = 10 days after the base.
            return new DateTime(2026, 12, 13).AddDays(int.Parse(dayId) + 7 * weeks);
        }

        /// <summary>Substitution > Generation on the date, for the Maths teacher on leave.</summary>
        private DataGridView OpenOnLeave(DateTime date, out frmSubstitution form)
        {
            form = generated.School.Open<frmSubstitution>("GenerateToolStripMenuItem");
            Screens.Control<DateTimePicker>(form, "dtpDate").Value = date;
            // Teacher "1" is the one the leave report names "Maths Teacher".
            Screens.Control<ComboBox>(form, "cmbTeacher").SelectedValue = "1";
            return Screens.Control<DataGridView>(form, "dgvSubstitution");
        }

        private static DataTable Offered(DataGridViewRow row)
        {
            // Column 5 is the substitute column. Each cell has its own DataSource of the teachers
            // offered for that period, with the id in column 0 and the name in "Teacher Name".
            return (DataTable)((DataGridViewComboBoxCell)row.Cells[5]).DataSource;
        }

        [Fact]
        public void SubstitutesOfATeacherOnLeaveShowInTheThreeReports()
        {
            using (var boxes = new MessageBoxes())
            {
                string dayId;
                DateTime date = BusiestDay(0, out dayId);
                frmSubstitution form;
                var grid = OpenOnLeave(date, out form);
                Assert.True(grid.Rows.Count >= 2);

                foreach (DataGridViewRow row in grid.Rows)
                {
                    var offered = Offered(row).Rows.Cast<DataRow>().Select(r => r[0].ToString()).ToArray();
                    // The teacher on leave is never offered. Each teacher offered is free on that
                    // day at the row's period, which Cells[0] holds.
                    Assert.DoesNotContain("1", offered);
                    Assert.All(offered, t => Assert.True(new TimeTableSP().CheckTeacherFree(t, dayId, int.Parse(row.Cells[0].Value.ToString()), 1)));
                }
                // Only rows that have an offer can take a substitute. The first two are chosen,
                // each with its first offered teacher.
                var substituted = grid.Rows.Cast<DataGridViewRow>().Where(r => Offered(r).Rows.Count > 0).Take(2).ToArray();
                Assert.Equal(2, substituted.Length);
                foreach (DataGridViewRow row in substituted)
                    Screens.Pick(grid, row.Index, 5, Offered(row).Rows[0]["Teacher Name"].ToString());
                Screens.Click(form, "btnSave");
                // The period count is read before the form closes.
                int periods = grid.Rows.Count;
                form.Close();

                DataGridView list = Report<rptSubstitution>("substitutionListToolStripMenuItem", date);
                // The list has one row for each of the teacher's periods, and exactly the two
                // picked rows have a substitute in column 4.
                Assert.Equal(periods, list.Rows.Count);
                Assert.Equal(2, Column(list, 4).Count(s => s != ""));
                Assert.Equal(new[] { "Maths Teacher" }, Column(Report<rptLeaveTeacher>("leaveTeacherReportToolStripMenuItem", date), 1));
                DataGridView extra = Report<rptExtraWork>("extraWorkTeacherReportToolStripMenuItem", date);
                // The extra-work column sums to 2, one for each saved substitution.
                Assert.Equal(2, Column(extra, 2).Sum(int.Parse));

                // The next day shows nothing, so both reports are limited to the chosen date.
                Assert.Empty(Report<rptSubstitution>("substitutionListToolStripMenuItem", date.AddDays(1)).Rows.Cast<DataGridViewRow>());
                Assert.Empty(Report<rptLeaveTeacher>("leaveTeacherReportToolStripMenuItem", date.AddDays(1)).Rows.Cast<DataGridViewRow>());
                Assert.Equal(new[] { "Welnetor edutimer demo: Saved Successfully" }, boxes.Shown);
            }
        }

        [Fact]
        public void AReopenedDateAndTeacherShowTheSavedSubstitutesAndASaveKeepsThem()
        {
            using (new MessageBoxes())
            {
                string dayId;
                // Week 1 keeps this date apart from the first test's date in week 0.
                DateTime date = BusiestDay(1, out dayId);
                frmSubstitution form;
                var grid = OpenOnLeave(date, out form);
                var substituted = grid.Rows.Cast<DataGridViewRow>().Where(r => Offered(r).Rows.Count > 0).Take(2).Select(r => r.Index).ToArray();
                DataRow first = Offered(grid.Rows[substituted[0]]).Rows[0];
                Screens.Pick(grid, substituted[0], 5, first["Teacher Name"].ToString());
                Screens.Click(form, "btnSave");
                form.Close();

                grid = OpenOnLeave(date, out form);
                // On reopening, the cell's value is the saved teacher id and its shown text is
                // that teacher's name.
                Assert.Equal(first["Teacher ID"].ToString(), grid.Rows[substituted[0]].Cells[5].Value);
                Assert.Equal(first["Teacher Name"].ToString(), grid.Rows[substituted[0]].Cells[5].FormattedValue);
                Screens.Pick(grid, substituted[1], 5, Offered(grid.Rows[substituted[1]]).Rows[0]["Teacher Name"].ToString());
                Screens.Click(form, "btnSave");
                form.Close();

                // Both substitutes are stored: the second save kept the first pick as well as
                // adding the new one.
                Assert.Equal(2, new SubstitutionSP().SubstitutionViewByDate(date.ToString("yyyy-MM-dd")).Rows.Cast<DataRow>().Count(r => r["Substitute"].ToString() != ""));
            }
        }
    }
}
