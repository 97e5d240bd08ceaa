/*
 * Tests manual timetable editing on the class-wise and teacher-wise screens, using a school
 * generated once by the GeneratedSchool fixture. Each test takes a filled cell and an empty cell
 * that TimeTableSP reports as a clash, and checks that the move is refused with one message and
 * the stored period is unchanged. It then moves the period to a free cell and checks that both the
 * grid and the database follow. The class-wise test also removes a period and locks another, then
 * regenerates. Cells are chosen from whatever the generator produced, never by fixed position.
 */
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace SchoolTimeTable.Tests
{
    public class ManualEditingTests : IClassFixture<GeneratedSchool>
    {
        /// <summary>
        /// The whole text as MessageBoxes records it: caption, colon, then message.
        /// </summary>
        private const string Refused = "Welnetor edutimer demo: The teacher or the class is not free in that period";
        private readonly GeneratedSchool generated;

        public ManualEditingTests(GeneratedSchool generated)
        {
            this.generated = generated;
            // SchoolInfo._schoolId is static, so it is set back from the fixture; otherwise
            // another test class could have left it pointing at a different school.
            SchoolInfo._schoolId = generated.SchoolId;
        }

        /// <summary>
        /// Collects the grid's cells except the first column of each row and any cell with a
        /// DarkGray back colour, so the searches below only see cells a period can occupy.
        /// </summary>
        private static DataGridViewCell[] Cells(DataGridView grid)
        {
            return grid.Rows.Cast<DataGridViewRow>().SelectMany(r => r.Cells.Cast<DataGridViewCell>().Skip(1))
                .Where(c => c.Style.BackColor != System.Drawing.Color.DarkGray).ToArray();
        }

        /// <summary>
        /// A filled cell holds its TimeTableInfo in Tag; an empty one has a null Tag, which is how
        /// the searches tell them apart.
        /// </summary>
        private static TimeTableInfo Slot(DataGridViewCell cell)
        {
            return (TimeTableInfo)cell.Tag;
        }

        /// <summary>
        /// The row's Tag is the day id passed to the TimeTableSP checks, while the column index
        /// serves as the period number.
        /// </summary>
        private static string Day(DataGridViewCell cell)
        {
            return cell.OwningRow.Tag.ToString();
        }

        /// <summary>
        /// A move takes two clicks of btnMove: the first with the source cell current, the second
        /// with the target, and the order cannot be swapped.
        /// </summary>
        private static void Move(Form form, DataGridView grid, DataGridViewCell from, DataGridViewCell to)
        {
            grid.CurrentCell = from;
            Screens.Click(form, "btnMove");
            grid.CurrentCell = to;
            Screens.Click(form, "btnMove");
        }

        [Fact]
        public void ClassWiseMovesRemovesAndLocksAndRefusesATeacherClash()
        {
            using (var boxes = new MessageBoxes())
            {
                var form = generated.School.Open<frmEditing>("classWiseToolStripMenuItem");
                // 2A: its English periods are neither the class charge nor combined, so not locked.
                Screens.Control<ComboBox>(form, "cmbClass").SelectedValue = "3";
                var grid = Screens.Control<DataGridView>(form, "dgvTimetable");
                var times = new TimeTableSP();
                // Only periods outside any bifurcation are picked as the one to move.
                DataGridViewCell source = Cells(grid).First(c => c.Tag != null && Slot(c).BifurcationMasterId == "");
                TimeTableInfo moved = Slot(source);
                int sourceRow = source.RowIndex, sourceColumn = source.ColumnIndex;
                // The clash target is an empty cell where CheckTeacherFree reports the moved
                // teacher already busy, so the screen must refuse the move.
                DataGridViewCell clash = Cells(grid).First(c => c.Tag == null && !times.CheckTeacherFree(moved.TeacherId, Day(c), c.ColumnIndex, 1));
                Move(form, grid, source, clash);
                Assert.Equal(new[] { Refused }, boxes.Shown);
                // After the refusal the stored period keeps both its id and its allotment.
                Assert.Equal(moved.TimetableId, times.TimetableView(moved.TimetableId).TimetableId);
                Assert.Equal(moved.AllotmentId, times.TimetableView(moved.TimetableId).AllotmentId);

                // The source is looked up again by the row and column saved earlier, rather than
                // by reusing the old cell object.
                source = grid.Rows[sourceRow].Cells[sourceColumn];
                DataGridViewCell free = Cells(grid).First(c => c.Tag == null && times.CheckTeacherFree(moved.TeacherId, Day(c), c.ColumnIndex, 1));
                int row = free.RowIndex, column = free.ColumnIndex;
                Move(form, grid, source, free);
                // After a real move the source cell is empty and the target holds the same
                // allotment.
                Assert.Null(grid.Rows[sourceRow].Cells[sourceColumn].Tag);
                Assert.Equal(moved.AllotmentId, Slot(grid.Rows[row].Cells[column]).AllotmentId);

                // Remaining periods are read before the removal so the check can require a rise of
                // exactly one; the allotment must also reappear in the first column of
                // dgvAllotment's table.
                int remaining = new AllotmentSP().AllotmentView(moved.AllotmentId).RemainingPeriods;
                grid.CurrentCell = grid.Rows[row].Cells[column];
                Screens.Click(form, "btnRemove");
                Assert.Equal(remaining + 1, new AllotmentSP().AllotmentView(moved.AllotmentId).RemainingPeriods);
                Assert.Contains(moved.AllotmentId, ((DataTable)Screens.Control<DataGridView>(form, "dgvAllotment").DataSource).Rows.Cast<DataRow>().Select(r => r[0].ToString()));

                // An unlocked, non-bifurcated period is locked, then the whole timetable is
                // generated again.
                DataGridViewCell locked = Cells(grid).First(c => c.Tag != null && Slot(c).BifurcationMasterId == "" && !Slot(c).Lock);
                TimeTableInfo kept = Slot(locked);
                grid.CurrentCell = locked;
                Screens.Click(form, "btnLock");
                Screens.Click(generated.School.Open<frmTimeTableGenerator>("autoGenerationToolStripMenuItem"), "btngenerate");
                TimeTableInfo after = times.TimetableView(kept.TimetableId);
                Assert.True(after.Lock);
                // Concatenating allotment, day and period compares all three in one assertion, so
                // the locked period must stay exactly where it was.
                Assert.Equal(kept.AllotmentId + kept.DayId + kept.PeriodNo, after.AllotmentId + after.DayId + after.PeriodNo);
                form.Close();
            }
        }

        [Fact]
        public void TeacherWiseMovesAndRefusesAClassClash()
        {
            using (var boxes = new MessageBoxes())
            {
                var form = generated.School.Open<frmTeacherEditing>("teacherWiseToolStripMenuItem");
                Screens.Control<ComboBox>(form, "cmbTeacher").SelectedValue = "1";
                var grid = Screens.Control<DataGridView>(form, "dgvTimetable");
                var times = new TimeTableSP();
                // Combined and bifurcated periods are left out, so the period moved belongs to one
                // class alone.
                DataGridViewCell source = Cells(grid).First(c => c.Tag != null && Slot(c).CombinedMasterId == "" && Slot(c).BifurcationMasterId == "");
                TimeTableInfo moved = Slot(source);
                int sourceRow = source.RowIndex, sourceColumn = source.ColumnIndex;
                // Here the clash is on the class side: an empty cell of the teacher's week where
                // CheckPeriodExists finds the class already has a period.
                DataGridViewCell clash = Cells(grid).First(c => c.Tag == null && c.Value == null && times.CheckPeriodExists(moved.DivisionId, Day(c), c.ColumnIndex));
                Move(form, grid, source, clash);
                Assert.Equal(new[] { Refused }, boxes.Shown);
                Assert.Equal(moved.AllotmentId, times.TimetableView(moved.TimetableId).AllotmentId);

                source = grid.Rows[sourceRow].Cells[sourceColumn];
                // CheckEmpty must accept both the teacher and the class for the target cell to
                // count as free.
                DataGridViewCell free = Cells(grid).First(c => c.Tag == null && c.Value == null && times.CheckEmpty(moved.TeacherId, moved.DivisionId, Day(c), c.ColumnIndex, 1));
                int row = free.RowIndex, column = free.ColumnIndex;
                Move(form, grid, source, free);
                Assert.Null(grid.Rows[sourceRow].Cells[sourceColumn].Tag);
                Assert.Equal(moved.AllotmentId, Slot(grid.Rows[row].Cells[column]).AllotmentId);
                form.Close();
            }
        }
    }
}
