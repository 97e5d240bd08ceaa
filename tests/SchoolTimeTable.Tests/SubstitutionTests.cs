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
            SchoolInfo._schoolId = generated.SchoolId;
        }

        private DataGridView Report<T>(string menuItem, DateTime date) where T : Form
        {
            T form = generated.School.Open<T>(menuItem);
            Screens.Control<DateTimePicker>(form, "dtpDate").Value = date;
            return Screens.Control<DataGridView>(form, "dgvReport");
        }

        private static string[] Column(DataGridView grid, int column)
        {
            return grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[column].Value.ToString()).ToArray();
        }

        [Fact]
        public void SubstitutesOfATeacherOnLeaveShowInTheThreeReports()
        {
            using (var boxes = new MessageBoxes())
            {
                // The day of the Maths teacher's week with the most periods; 14 December 2026 is a Monday.
                string dayId = new TimeTableSP().TimetableViewAll().Rows.Cast<DataRow>()
                    .Where(r => r["Teacher ID"].ToString() == "1" && r["Allotment ID"].ToString() != "")
                    .GroupBy(r => r["Day ID"].ToString()).OrderByDescending(g => g.Count()).First().Key;
                DateTime date = new DateTime(2026, 12, 13).AddDays(int.Parse(dayId));
                var form = generated.School.Open<frmSubstitution>("GenerateToolStripMenuItem");
                Screens.Control<DateTimePicker>(form, "dtpDate").Value = date;
                Screens.Control<ComboBox>(form, "cmbTeacher").SelectedValue = "1";
                var grid = Screens.Control<DataGridView>(form, "dgvSubstitution");
                Assert.True(grid.Rows.Count >= 2);

                foreach (DataGridViewRow row in grid.Rows)
                {
                    var offered = ((DataTable)((DataGridViewComboBoxCell)row.Cells[5]).DataSource).Rows.Cast<DataRow>().Select(r => r[0].ToString()).ToArray();
                    Assert.DoesNotContain("1", offered);
                    Assert.All(offered, t => Assert.True(new TimeTableSP().CheckTeacherFree(t, dayId, int.Parse(row.Cells[0].Value.ToString()), 1)));
                }
                var substituted = grid.Rows.Cast<DataGridViewRow>().Where(r => ((DataTable)((DataGridViewComboBoxCell)r.Cells[5]).DataSource).Rows.Count > 0).Take(2).ToArray();
                Assert.Equal(2, substituted.Length);
                foreach (DataGridViewRow row in substituted)
                    Screens.Pick(grid, row.Index, 5, ((DataTable)((DataGridViewComboBoxCell)row.Cells[5]).DataSource).Rows[0]["Teacher Name"].ToString());
                Screens.Click(form, "btnSave");
                int periods = grid.Rows.Count;
                form.Close();

                DataGridView list = Report<rptSubstitution>("substitutionListToolStripMenuItem", date);
                Assert.Equal(periods, list.Rows.Count);
                Assert.Equal(2, Column(list, 4).Count(s => s != ""));
                Assert.Equal(new[] { "Maths Teacher" }, Column(Report<rptLeaveTeacher>("leaveTeacherReportToolStripMenuItem", date), 1));
                DataGridView extra = Report<rptExtraWork>("extraWorkTeacherReportToolStripMenuItem", date);
                Assert.Equal(2, Column(extra, 2).Sum(int.Parse));

                Assert.Empty(Report<rptSubstitution>("substitutionListToolStripMenuItem", date.AddDays(1)).Rows.Cast<DataGridViewRow>());
                Assert.Empty(Report<rptLeaveTeacher>("leaveTeacherReportToolStripMenuItem", date.AddDays(1)).Rows.Cast<DataGridViewRow>());
                Assert.Equal(new[] { "Welnetor edutimer demo: Saved Successfully" }, boxes.Shown);
            }
        }
    }
}
