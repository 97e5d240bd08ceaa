/*
 * Works on the store directly, with no screens. One test adds a school to the list of schools and
 * reads it back. The other points the static school id at a new school and checks the days and
 * user that school starts with.
 */
using System;
using System.Data;
using System.Linq;
using Xunit;

namespace SchoolTimeTable.Tests
{
    public class DatabaseTests
    {
        [Fact]
        public void SchoolAddedToTheListOfSchoolsReadsBack()
        {
            using (var boxes = new MessageBoxes())
            {
                var schools = new SchoolSPForPDB();
                var school = new SchoolInfo();
                school.SchoolId = schools.MaxOfSchoolId();
                school.SchoolName = "Hill Side School";
                school.AcademicYear = "2026-2027";
                school.MorningPeriods = 4;
                schools.SchoolAdd(school);

                SchoolInfo read = schools.SchoolView(school.SchoolId);
                DataTable all = schools.SchoolViewAll();
                // Everything is read before the delete, so the test row is gone whatever the
                // assertions find.
                string next = schools.MaxOfSchoolId();
                schools.SchoolDelete(school.SchoolId);

                // No message box means none of the calls reported an error.
                Assert.Empty(boxes.Shown);
                Assert.Equal("Hill Side School", read.SchoolName);
                Assert.Equal(4, read.MorningPeriods);
                Assert.Contains(all.Rows.Cast<DataRow>(), r => r["School ID"].ToString() == school.SchoolId);
                // The next id is one more than the id just used, for example 5 after 4.
                Assert.Equal((int.Parse(school.SchoolId) + 1).ToString(), next);
            }
        }

        [Fact]
        public void NewSchoolDatabaseServesItsDaysAndFirstUser()
        {
            // The tick count makes the id new on each run.
            string schoolId = "new" + DateTime.Now.Ticks;
            SchoolInfo._schoolId = schoolId;
            try
            {
                using (var boxes = new MessageBoxes())
                {
                    DataTable days = new DaysSP().DaysViewAll();
                    UserLoginInfo admin = new UserLoginSP().UserLoginView("admin");

                    Assert.Empty(boxes.Shown);
                    Assert.Equal(6, days.Rows.Count);
                    Assert.Equal("Monday", days.Rows[0][1]);
                    Assert.Equal("Admin", admin.Usertype);
                    // The next day id is 7, one past the six days read back.
                    Assert.Equal("7", new DaysSP().MaxOfDayId());
                }
            }
            finally
            {
                // Runs even when an assertion fails, so the new school is always dropped.
                Screens.DropSchool(schoolId);
            }
        }
    }
}
