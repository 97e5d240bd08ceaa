/*
 * Drives the combined-period screen through one whole entry: save, list, load back into the
 * editor, change and delete. After each step it checks how many periods the allotment store holds
 * for each class, and at the end it checks which messages were shown. Tick sets the screen's class
 * checkboxes, and Periods reads a class's stored count.
 */
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace SchoolTimeTable.Tests
{
    public class CombinedPeriodTests
    {
        private const string Caption = "Welnetor edutimer demo: ";

        /// <summary>
        /// Sets the tick cell of every row, ticking a class only when its name in cell 2 is among
        /// the given names, so each call also clears any class left out.
        /// </summary>
        private static void Tick(DataGridView classes, params string[] names)
        {
            foreach (DataGridViewRow row in classes.Rows)
                row.Cells[1].Value = names.Contains(row.Cells[2].Value.ToString());
        }

        /// <summary>
        /// Reads column 8 of the class's first allotment row, which the test compares with the
        /// saved period count; a class with no allotment rows counts as 0.
        /// </summary>
        private static int Periods(string divisionId)
        {
            var rows = new AllotmentSP().AllotmentViewByDivisionId(divisionId).Rows;
            return rows.Count == 0 ? 0 : int.Parse(rows[0][8].ToString());
        }

        [Fact]
        public void CombinedEntryIsSavedListedEditedAndDeletedWithItsAllotments()
        {
            using (var boxes = new MessageBoxes())
            using (var school = new Screens.SchoolWindow())
            {
                Screens.AddRooms();
                ClassAllotmentTests.AddSubjectsAndTeachers();
                var form = school.Open<frmCombinedPeriod>("CombinedsubjectToolStripMenuItem");
                var classes = Screens.Control<DataGridView>(form, "dgvClasses");
                var list = Screens.Control<DataGridView>(form, "dgvCombined");
                Screens.Control<ComboBox>(form, "cmbTeacher").SelectedValue = "1";
                Screens.Control<ComboBox>(form, "cmbSubject").SelectedValue = "1";
                Screens.Control<TextBox>(form, "txtNoOfPeriods").Text = "4";
                Tick(classes, "1A");
                // With only one class ticked the save is refused with "Incomplete details", the
                // first message in the final check.
                Screens.Click(form, "btnSave");
                Tick(classes, "1A", "2A");
                Screens.Click(form, "btnSave");

                Assert.Equal("1A, 2A", list.Rows[0].Cells["Classes"].Value);
                Assert.Equal(4, Periods("1"));
                Assert.Equal(4, Periods("3"));
                // In the class allotment screen, the combined row of 2A (division 3) is read-only
                // and its cell 5 carries an image.
                frmClassAllotment allotment = school.Open<frmClassAllotment>("classWiseEntryToolStripMenuItem");
                Screens.Control<ComboBox>(allotment, "cmbClass").SelectedValue = "3";
                DataGridViewRow locked = Screens.Control<DataGridView>(allotment, "dgvClassAllotment").Rows[0];
                Assert.True(locked.ReadOnly);
                Assert.NotNull(Assert.IsType<TextAndImageCell>(locked.Cells[5]).Image);
                allotment.Close();

                // The grid's private click handler is called through reflection, with column 1 of
                // row 0, to load the listed entry back into the editor.
                var load = form.GetType().GetMethod("dgvCombined_CellClick", BindingFlags.Instance | BindingFlags.NonPublic);
                load.Invoke(form, new object[] { list, new DataGridViewCellEventArgs(1, 0) });
                Assert.Equal("4", Screens.Control<TextBox>(form, "txtNoOfPeriods").Text);
                Screens.Control<TextBox>(form, "txtNoOfPeriods").Text = "5";
                Tick(classes, "1A", "1B");
                Screens.Click(form, "btnSave");
                Assert.Equal("1A, 1B", list.Rows[0].Cells["Classes"].Value);
                // Division 2 (1B) gains the entry and 2A drops to 0, so an edit rewrites the
                // allotments of every class it touches.
                Assert.Equal(new[] { 5, 5, 0 }, new[] { Periods("1"), Periods("2"), Periods("3") });

                load.Invoke(form, new object[] { list, new DataGridViewCellEventArgs(1, 0) });
                Screens.Click(form, "btnDelete");
                Assert.Equal(0, list.Rows.Count);
                Assert.Equal(new[] { 0, 0 }, new[] { Periods("1"), Periods("2") });
                Assert.Equal(new[] { "Incomplete details", "Saved Successfully", "Saved Successfully", "Do you want to delete?" }.Select(m => Caption + m), boxes.Shown);
            }
        }
    }
}
