/*
 * Builds whole schools through the entry screens, runs the timetable generator on them, and checks
 * the stored timetable against the allotments. EnterCombined, EnterLab and EnterSmallSchool are
 * the entry helpers, and EnterFullSchool fills each class's week exactly. AssertFullTimetable
 * checks the placed rows that Placed reads, Remaining reads the count still to place, and
 * LockedPeriods records locked rows so a later run can be compared with them. The single test
 * first generates. It then reworks 1A by hand in the editing screen into a case the generator can
 * solve only by moving a period, and generates again. Finally it deletes the timetable but not the
 * allotments, and generates once more in steps.
 */
using System;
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
        /// A combined entry of a subject and its teacher (same id) over 1A and 1B, entered through
        /// its screen.
        /// </summary>
        internal static void EnterCombined(Screens.SchoolWindow school, string combinedId, string combinedPeriods)
        {
            var combined = school.Open<frmCombinedPeriod>("CombinedsubjectToolStripMenuItem");
            Screens.Control<ComboBox>(combined, "cmbTeacher").SelectedValue = combinedId;
            Screens.Control<ComboBox>(combined, "cmbSubject").SelectedValue = combinedId;
            Screens.Control<TextBox>(combined, "txtNoOfPeriods").Text = combinedPeriods;
            foreach (DataGridViewRow row in Screens.Control<DataGridView>(combined, "dgvClasses").Rows)
                row.Cells[1].Value = row.Cells[2].Value.ToString() != "2A";
            Screens.Click(combined, "btnSave");
            combined.Close();
        }

        /// <summary>
        /// A lab bifurcation of 2A in 2 continuous periods: Lab1 for the first subject, Lab2 for
        /// the second, each with its teacher, entered through its screen.
        /// </summary>
        private static void EnterLab(Screens.SchoolWindow school, string labPeriods, string lab1Subject, string lab2Subject)
        {
            var lab = school.Open<frmLabBifurcation>("labBifurcationToolStripMenuItem");
            Screens.Control<ComboBox>(lab, "cmbClass").SelectedValue = "3";
            Screens.Control<TextBox>(lab, "txtNoOfPeriods").Text = labPeriods;
            Screens.Control<TextBox>(lab, "txtContinuousPeriods").Text = "2";
            var groups = Screens.Control<DataGridView>(lab, "dgvGroups");
            foreach (string[] group in new[] { new[] { "Lab1", lab1Subject }, new[] { "Lab2", lab2Subject } })
            {
                // The row index that Pick returns is passed back, so the subject and teacher go
                // into the same group row as the lab name.
                int row = Screens.Pick(groups, -1, 1, group[0]);
                Screens.Pick(groups, row, 2, group[1]);
                Screens.Pick(groups, row, 3, group[1] + " Teacher");
            }
            Screens.Click(lab, "btnSave");
            lab.Close();
        }

        /// <summary>
        /// Three classes, two teachers, English of low priority: class allotments (the one of 1A
        /// with the class charge), a combined entry over 1A and 1B and a lab bifurcation of 2A,
        /// each entered through its screen.
        /// </summary>
        internal static void EnterSmallSchool(Screens.SchoolWindow school)
        {
            Screens.AddRooms();
            // The school record supplies the morning periods for the school that the static id
            // points at.
            new SchoolSP().SchoolAdd(new SchoolInfo { SchoolId = SchoolInfo._schoolId, SchoolName = "Small School", MorningPeriods = 4 });
            ClassAllotmentTests.AddSubjectsAndTeachers();
            SubjectInfo english = new SubjectSP().SubjectView("2");
            english.Priority = "3";
            new SubjectSP().SubjectEdit(english);

            EnterCombined(school, "2", "2");
            EnterLab(school, "2", "Maths", "English");

            // Each entry is class, subject (1 for Maths, otherwise English) and periods, and only
            // class 1 gets the class charge; for example {"1","1","5"} gives 1A five Maths periods
            // with the class charge.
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

        private static readonly string[] Subjects = { "Maths", "English", "Science", "Social", "Hindi", "Computer", "Art", "PE" };

        /// <summary>
        /// Three classes whose weeks are full (42 of 42 periods each), entered through the
        /// screens: eight subjects with a teacher each, a class charge in each class, PE combined
        /// over 1A and 1B, Computer in Lab1 (1A) and Lab2 (1B) in 2 continuous periods, and a lab
        /// bifurcation of 2A (Computer in Lab1, Science in Lab2).
        /// </summary>
        private static void EnterFullSchool(Screens.SchoolWindow school)
        {
            Screens.AddRooms();
            new SchoolSP().SchoolAdd(new SchoolInfo { SchoolId = SchoolInfo._schoolId, SchoolName = "Full School", MorningPeriods = 4 });
            foreach (string name in Subjects)
            {
                // Ids come from the next free subject and teacher id, in the order of Subjects;
                // Art and PE get priority "3" and the rest "1".
                new SubjectSP().SubjectAdd(new SubjectInfo { SubjectId = new SubjectSP().MaxOfSubjectId(), SubjectName = name, SubjectCode = name, Priority = name == "Art" || name == "PE" ? "3" : "1" });
                var teacher = new TeacherInfo { TeacherId = new TeacherSP().MaxOfTeacherID(), TeacherName = name + " Teacher", TeacherCode = name };
                teacher.OrderNo = int.Parse(teacher.TeacherId);
                new TeacherSP().TeacherAdd(teacher);
            }

            // Three combined periods in 1A and 1B and four bifurcated periods in 2A complete each
            // week: 1A has 8+7+6+6+5+4+3 = 39 class periods plus 3, 1B the same, and 2A has 38
            // plus 4, so each class reaches 42.
            EnterCombined(school, "8", "3");
            EnterLab(school, "4", "Computer", "Science");

            // Class, charge subject, then subject/periods/continuous/lab of each row.
            var classes = new[]
            {
                new[] { "1", "Maths", "Maths/8", "English/7", "Science/6", "Social/6", "Hindi/5", "Computer/4/2/Lab1", "Art/3" },
                new[] { "2", "English", "Maths/8", "English/7", "Science/6", "Social/6", "Hindi/5", "Computer/4/2/Lab2", "Art/3" },
                new[] { "3", "Social", "Maths/8", "English/7", "Science/6", "Social/6", "Hindi/5", "Art/3", "PE/3" },
            };
            foreach (string[] entry in classes)
            {
                var form = school.Open<frmClassAllotment>("classWiseEntryToolStripMenuItem");
                Screens.Control<ComboBox>(form, "cmbClass").SelectedValue = entry[0];
                var grid = Screens.Control<DataGridView>(form, "dgvClassAllotment");
                foreach (string[] allotment in entry.Skip(2).Select(a => a.Split('/')))
                {
                    int row = Screens.Pick(grid, -1, 0, allotment[0]);
                    Screens.Pick(grid, row, 1, allotment[0] + " Teacher");
                    grid.Rows[row].Cells["classNoPeriod"].Value = allotment[1];
                    // The class charge is ticked on the row whose subject matches the charge
                    // subject, the second item of the entry.
                    grid.Rows[row].Cells["classCharge"].Value = allotment[0] == entry[1];
                    // Only lab rows have four parts; their continuous periods go into that cell
                    // and the lab is picked in column 4.
                    if (allotment.Length > 2)
                    {
                        grid.Rows[row].Cells["continuousPeriod"].Value = allotment[2];
                        Screens.Pick(grid, row, 4, allotment[3]);
                    }
                }
                Screens.Click(form, "btnSave");
                form.Close();
            }
        }

        private static int Remaining()
        {
            DataTable totals = new AllotmentSP().TotalAndRemainigPeriodsView();
            // Column 1 of the first totals row is the count still to place: 130 for the full
            // school before generation and 0 after it.
            return int.Parse(totals.Rows[0][1].ToString());
        }

        private static DataRow[] Placed()
        {
            // Rows with an empty allotment id are free slots, so only rows that have one count as
            // placed periods.
            return new TimeTableSP().TimetableViewAll().Rows.Cast<DataRow>().Where(r => r["Allotment ID"].ToString() != "").ToArray();
        }

        /// <summary>
        /// Every week full, every allotment placed as often as allotted, a class and a teacher in
        /// one place a period (but for the groups of a lab bifurcation and the classes of one
        /// combined entry, which share their periods) and lab periods in their labs, once a period.
        /// </summary>
        private static void AssertFullTimetable()
        {
            Assert.Equal(0, Remaining());
            DataRow[] placed = Placed();
            foreach (string division in new[] { "1", "2", "3" })
            {
                // 42 distinct day/period slots per class means every slot in the week is filled;
                // slots shared by lab groups are counted once.
                Assert.Equal(42, placed.Where(r => r["Division ID"].ToString() == division).Select(r => r["Day ID"] + "/" + r["Period No"]).Distinct().Count());
                foreach (DataRow allotment in new AllotmentSP().AllotmentViewByDivisionId(division).Rows)
                {
                    DataRow[] periods = placed.Where(r => r["Allotment ID"].ToString() == allotment["Allotment ID"].ToString()).ToArray();
                    Assert.Equal(int.Parse(allotment["No of Periods"].ToString()), periods.Length);
                    // Every placement of a lab row stays in that row's lab.
                    Assert.All(periods, r => Assert.Equal(allotment["Lab Division ID"].ToString(), r["Lab Division ID"].ToString()));
                }
            }
            Assert.All(placed.GroupBy(r => r["Teacher ID"] + "/" + r["Day ID"] + "/" + r["Period No"]),
                slot => Assert.True(slot.Count() == 1 || slot.All(r => r["Combined Master ID"].ToString() != "" && r["Combined Master ID"].ToString() == slot.First()["Combined Master ID"].ToString())));
            Assert.All(placed.GroupBy(r => r["Division ID"] + "/" + r["Day ID"] + "/" + r["Period No"]),
                slot => Assert.True(slot.Count() == 1 || slot.All(r => r["Bifurcation Master ID"].ToString() != "")));
            // The combined entry fills exactly 3 slots, its period count, with 1A and 1B sharing
            // each one.
            Assert.Equal(3, placed.Where(r => r["Combined Master ID"].ToString() != "").Select(r => r["Day ID"] + "/" + r["Period No"]).Distinct().Count());
            Assert.All(placed.Where(r => r["Lab Division ID"].ToString() != "").GroupBy(r => r["Lab Division ID"] + "/" + r["Day ID"] + "/" + r["Period No"]),
                slot => Assert.Single(slot));
        }

        private static string[] LockedPeriods()
        {
            // Each locked row becomes a key of timetable id, allotment id, day and period, so a
            // kept lock must keep all four.
            return new TimeTableSP().TimetableViewAll().Rows.Cast<DataRow>().Where(r => (bool)r["Lock"])
                .Select(r => r["Timetable ID"] + "/" + r["Allotment ID"] + "/" + r["Day ID"] + "/" + r["Period No"]).ToArray();
        }

        [Fact]
        public void GenerationOfAFullAllotmentFillsEveryWeekWithNoClashAndDeleteTimetableOnlyKeepsTheAllotments()
        {
            using (var boxes = new MessageBoxes())
            using (var school = new Screens.SchoolWindow())
            {
                EnterFullSchool(school);
                // 130 agrees with the 116 class periods (39 + 39 + 38) plus the 3 combined periods
                // counted for each of two classes and the 4 lab periods for each of two groups.
                Assert.Equal(130, Remaining());
                var generator = school.Open<frmTimeTableGenerator>("autoGenerationToolStripMenuItem");
                Screens.Click(generator, "btngenerate");
                AssertFullTimetable();
                Assert.Equal("0", Screens.Control<Label>(generator, "lblRemainingSum").Text);

                // Manual Generation of 1A: periods A and B removed, A's placed where B was. B's teacher
                // teaches another class in A's period, and that period is locked. All of 1A is locked
                // but for one period C of a third teacher, free in A's period, so the period left
                // goes in only by moving C to A's period.
                var times = new TimeTableSP();
                var editing = school.Open<frmEditing>("classWiseToolStripMenuItem");
                var classes = Screens.Control<ComboBox>(editing, "cmbClass");
                classes.SelectedValue = "1";
                var grid = Screens.Control<DataGridView>(editing, "dgvTimetable");
                // Day 1 is row 0 and period n is column n, which is why the lock loop below starts
                // at column 1.
                Func<TimeTableInfo, DataGridViewCell> cell = slot => grid.Rows[int.Parse(slot.DayId) - 1].Cells[slot.PeriodNo];
                // Candidates come only from unlocked, placed rows outside combined and bifurcated
                // entries.
                var cells = times.TimetableViewAll().Rows.Cast<DataRow>()
                    .Where(r => !(bool)r["Lock"] && r["Allotment ID"].ToString() != "" && r["Combined Master ID"].ToString() == "" && r["Bifurcation Master ID"].ToString() == "")
                    .Select(r => times.TimetableView(r["Timetable ID"].ToString())).ToArray();
                // Picks a in 1A; other, another class's period at a's time; b, a 1A period on
                // another day with other's teacher, at a time a's teacher is free; and c, a 1A
                // period of a third teacher on neither of those days. c's teacher must pass
                // CheckContinuousPeriodForTeacher at a's slot, as b's teacher must at c's slot.
                // First throws if no such four exist.
                TimeTableInfo[] abOtherC = (from a in cells.Where(t => t.DivisionId == "1")
                                            from other in cells.Where(t => t.DivisionId != "1" && t.DayId == a.DayId && t.PeriodNo == a.PeriodNo)
                                            from b in cells.Where(t => t.DivisionId == "1" && t.TeacherId == other.TeacherId && t.DayId != a.DayId && times.CheckTeacherFree(a.TeacherId, t.DayId, t.PeriodNo, 1))
                                            from c in cells.Where(t => t.DivisionId == "1" && t.TeacherId != b.TeacherId && t.TeacherId != a.TeacherId && t.DayId != a.DayId && t.DayId != b.DayId
                                                && times.CheckContinuousPeriodForTeacher(t.TeacherId, a.DayId, a.PeriodNo, 1) && times.CheckContinuousPeriodForTeacher(b.TeacherId, t.DayId, t.PeriodNo, 1))
                                            select new[] { a, b, other, c }).First();
                // Only a and b are removed; entries 2 and 3 of the array are other and c.
                foreach (TimeTableInfo slot in abOtherC.Take(2))
                {
                    grid.CurrentCell = cell(slot);
                    Screens.Click(editing, "btnRemove");
                }
                var allotments = Screens.Control<DataGridView>(editing, "dgvAllotment");
                // Selecting a's allotment, then b's cell, then Place moves a's allotment to where
                // b was.
                allotments.CurrentCell = allotments.Rows.Cast<DataGridViewRow>().First(r => r.Cells[0].Value.ToString() == abOtherC[0].AllotmentId).Cells[1];
                grid.CurrentCell = cell(abOtherC[1]);
                Screens.Click(editing, "btnPlace");
                Assert.Equal(abOtherC[0].AllotmentId, ((TimeTableInfo)cell(abOtherC[1]).Tag).AllotmentId);
                for (int day = 0; day < grid.Rows.Count; day++)
                    for (int period = 1; period < grid.Columns.Count; period++)
                    {
                        TimeTableInfo slot = (TimeTableInfo)grid.Rows[day].Cells[period].Tag;
                        // c is the one period of 1A left unlocked.
                        if (slot != null && !slot.Lock && slot.TimetableId != abOtherC[3].TimetableId)
                        {
                            grid.CurrentCell = cell(slot);
                            Screens.Click(editing, "btnLock");
                        }
                    }
                classes.SelectedValue = abOtherC[2].DivisionId;
                grid.CurrentCell = cell(abOtherC[2]);
                Screens.Click(editing, "btnLock");
                // Only b's allotment is now unplaced.
                Assert.Equal(1, Remaining());
                string[] locked = LockedPeriods();
                Screens.Click(generator, "btngenerate");
                AssertFullTimetable();
                // Every lock taken before this run is still there, with the same row, allotment,
                // day and period.
                Assert.Subset(LockedPeriods().ToHashSet(), locked.ToHashSet());

                school.Mdi.Focus();
                Screens.MenuItem(school.Mdi, "generatingPartOnlyToolStripMenuItem").PerformClick();
                // The menu item removes every placed period but keeps the allotments: 1A still has
                // 8 rows, its seven class rows and the combined entry.
                Assert.Empty(Placed());
                Assert.Equal(130, Remaining());
                Assert.Equal(8, new AllotmentSP().AllotmentViewByDivisionId("1").Rows.Count);

                // Generated again, in steps.
                Screens.Control<RadioButton>(generator, "rbtnStep").Checked = true;
                // The four steps run in order from the same generator screen.
                foreach (string step in new[] { "btnStep1", "btnStep2", "btnStep3", "btnStep4" })
                    Screens.Click(generator, step);
                AssertFullTimetable();
                // Step 4 has nothing left to place, so it shows nothing.
                Assert.Equal(new[] { "Welnetor edutimer: Generation completed...", "Welnetor edutimer: Generation completed...", Caption + "Do you want to delete timetable?", "Welnetor edutimer: Step1 completed...",
                    "Welnetor edutimer: Step2 completed...", "Welnetor edutimer: Step3 completed..." }, boxes.Shown.Where(m => !m.EndsWith("Saved Successfully")));
            }
        }
    }
}
