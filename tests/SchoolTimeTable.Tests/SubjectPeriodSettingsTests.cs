/*
 * Tests the screen that sets how many periods a week each subject gets in one class. Entries are
 * made through the grid's subject drop-down and period cells, then saved, reloaded, changed by key
 * and deleted, and a total beyond the class's week is refused. Each test opens its own school
 * window, adds the fixed rooms, and uses OpenForClass to add two subjects and open the screen on
 * one room. Rows turns the grid into "subject id=periods" strings, leaving out the new row, so
 * whole grids can be compared in one assert.
 */
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace SchoolTimeTable.Tests
{
    public class SubjectPeriodSettingsTests
    {
        /// <summary>
        /// Prefix of every message text the screen shows, as recorded by MessageBoxes.
        /// </summary>
        private const string Caption = "Welnetor edutimer demo: ";

        private static frmSubjectPeriodSettings OpenForClass(Screens.SchoolWindow school, string roomId)
        {
            // The subjects must exist before the screen opens, so that its subject list holds
            // them. MaxOfSubjectId is read again for each subject, so Maths gets id 1 and English
            // id 2, as the "1=6" and "2=5" rows below show.
            foreach (string subject in new[] { "Maths", "English" })
            {
                var info = new SubjectInfo { SubjectId = new SubjectSP().MaxOfSubjectId(), SubjectName = subject, SubjectCode = subject, Priority = "1" };
                new SubjectSP().SubjectAdd(info);
            }
            var form = school.Open<frmSubjectPeriodSettings>("subjectPeriodSttingsToolStripMenuItem");
            // Selecting the room loads that room's saved rows into the grid.
            Screens.Control<ComboBox>(form, "cmbRoom").SelectedValue = roomId;
            return form;
        }

        private static string[] Rows(DataGridView grid)
        {
            // Cells[1] holds the subject id, the drop-down's value rather than the name shown, and
            // Cells[2] holds the period count.
            return grid.Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow).Select(r => r.Cells[1].Value + "=" + r.Cells[2].Value).ToArray();
        }

        /// <summary>
        /// Opens the list of the row's Subject cell, comes to the name as the arrow keys do, and
        /// presses the key where it arrives: Return at the list, Tab at the grid.
        /// </summary>
        private static void PressInList(DataGridView grid, int row, string name, Keys key)
        {
            grid.CurrentCell = grid.Rows[row].Cells[1];
            grid.BeginEdit(true);
            var combo = (ComboBox)grid.EditingControl;
            combo.DroppedDown = true;
            combo.SelectedIndex = combo.FindStringExact(name);
            // Return goes to the ComboBox's own OnKeyDown, as an open list receives it. Tab is a
            // dialog key, so it goes to the grid's ProcessDialogKey, which commits the pick and
            // moves on to the next cell.
            if (key == Keys.Return)
                typeof(Control).GetMethod("OnKeyDown", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(combo, new object[] { new KeyEventArgs(key) });
            else
                typeof(Control).GetMethod("ProcessDialogKey", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(grid, new object[] { key });
            Application.DoEvents();
        }

        /// <summary>A click on the row's header, through the grid's own mouse processing.</summary>
        private static void ClickRowHeader(DataGridView grid, int row)
        {
            // The point is halfway across the row header and two pixels below the row's top edge,
            // so the hit test falls on that row's header; down then up make one click.
            var click = new MouseEventArgs(MouseButtons.Left, 1, grid.RowHeadersWidth / 2, grid.GetRowDisplayRectangle(row, false).Top + 2, 0);
            typeof(Control).GetMethod("OnMouseDown", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(grid, new object[] { click });
            typeof(Control).GetMethod("OnMouseUp", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(grid, new object[] { click });
            Application.DoEvents();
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
                // Pick returns the row it used, so the period cell of that same row can be set
                // next.
                grid.Rows[Screens.Pick(grid, -1, 1, "Maths")].Cells[2].Value = "6";
                grid.Rows[Screens.Pick(grid, -1, 1, "English")].Cells[2].Value = "5";
                Screens.Click(form, "btnSave");
                form.Close();

                form = school.Open<frmSubjectPeriodSettings>("subjectPeriodSttingsToolStripMenuItem");
                Screens.Control<ComboBox>(form, "cmbRoom").SelectedValue = "1";
                grid = Screens.Control<DataGridView>(form, "dgvSubjectPeriod");
                Assert.Equal(new[] { "1=6", "2=5" }, Rows(grid));
                // 6 + 5 = 11 periods given; room 1 has 7 periods on each of 6 days in AddRooms, so
                // 42.
                Assert.Equal("Periods given: 11 of 42", Screens.Control<Label>(form, "lblTotal").Text);

                // In an open list Return stores the name come to, and Tab stores it and moves on.
                PressInList(grid, 0, "English", Keys.Return);
                // Row 0 changes from Maths (1) to English (2), and its period count stays.
                Assert.Equal(new[] { "2=6", "2=5" }, Rows(grid));
                PressInList(grid, 1, "Maths", Keys.Tab);
                Assert.Equal(new[] { "2=6", "1=5" }, Rows(grid));
                Assert.Equal(2, grid.CurrentCell.ColumnIndex);
                // After that pick, an empty cell of the column entered and left without one keeps none.
                int row = grid.NewRowIndex;
                grid.CurrentCell = grid.Rows[row].Cells[1];
                grid.BeginEdit(true);
                grid.EndEdit();
                // Moving the current cell away ends the row's edit before the cell is read.
                grid.CurrentCell = grid.Rows[0].Cells[2];
                Assert.Null(grid.Rows[row].Cells[1].Value);

                grid.Rows[0].Cells[2].Value = "8";
                Screens.Click(form, "btnSave");
                // The Delete button deletes the row picked by its header, not the current one.
                grid.CurrentCell = grid.Rows[0].Cells[2];
                // Row 0 is current and row 1's header is clicked, so the button deletes row 1
                // ("1=5").
                ClickRowHeader(grid, 1);
                Screens.Click(form, "btnDelete");
                // The Delete key removes nothing: the Delete button is the way to delete.
                Screens.PressDelete(grid, 0);

                Assert.Equal(new[] { "2=8" }, Rows(grid));
                // The save above stored 8 + 5 = 13. The database sum is now 8 with no later save,
                // so the button's delete reached the database.
                Assert.Equal(8, new SubjectPeriodSettingsSP().ViewSubjectPeriodSumOfPeriodsByRoomID("1"));
                // The two saves come first, then the delete button's confirmation prompt; the
                // Delete key adds no message.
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
                // Room 2 also has 6 days of 7 periods, so 42. Here 40 + 3 = 43, which is past
                // that.
                grid.Rows[Screens.Pick(grid, -1, 1, "Maths")].Cells[2].Value = "40";
                grid.Rows[Screens.Pick(grid, -1, 1, "English")].Cells[2].Value = "3";
                Screens.Click(form, "btnSave");

                // The refused save stores neither row, so the room's sum stays 0.
                Assert.Equal(0, new SubjectPeriodSettingsSP().ViewSubjectPeriodSumOfPeriodsByRoomID("2"));
                Assert.Equal(new[] { Caption + "Total periods 43 exceed the 42 periods of the class's week" }, boxes.Shown);
            }
        }
    }
}
