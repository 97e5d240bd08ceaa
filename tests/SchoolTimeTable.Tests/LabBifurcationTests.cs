/*
 * Drives the lab bifurcation screen end to end against the database. It enters a two-group
 * bifurcation for class 2 and saves it, then checks the allotments it creates and that the
 * class-wise allotment screen shows them read-only. It then reloads the bifurcation from the list,
 * edits it, removes one group, and finally deletes it. Every message box is captured by
 * MessageBoxes and compared in order at the end, so each refusal, save and confirmation must
 * appear exactly once.
 */
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace SchoolTimeTable.Tests
{
    public class LabBifurcationTests
    {
        /// <summary>
        /// MessageBoxes records each message as title, colon, text, so this prefix is added to
        /// every expected text in the final assertion.
        /// </summary>
        private const string Caption = "Welnetor edutimer demo: ";

        /// <summary>
        /// Flattens each allotment row of the division into one "col6/col2/col5/col8" string so
        /// whole lists can be compared; the last field follows txtNoOfPeriods, going from 4 to 3
        /// after the edit below.
        /// </summary>
        private static string[] Allotments(string divisionId)
        {
            return new AllotmentSP().AllotmentViewByDivisionId(divisionId).Rows.Cast<System.Data.DataRow>()
                .Select(r => r[6] + "/" + r[2] + "/" + r[5] + "/" + r[8]).ToArray();
        }

        [Fact]
        public void BifurcationIsSavedReopenedEditedAndDeletedWithItsAllotments()
        {
            using (var boxes = new MessageBoxes())
            using (var school = new Screens.SchoolWindow())
            {
                Screens.AddRooms();
                ClassAllotmentTests.AddSubjectsAndTeachers();
                var form = school.Open<frmLabBifurcation>("labBifurcationToolStripMenuItem");
                var groups = Screens.Control<DataGridView>(form, "dgvGroups");
                var list = Screens.Control<DataGridView>(form, "dgvBifurcation");
                Screens.Control<ComboBox>(form, "cmbClass").SelectedValue = "2";
                Screens.Control<TextBox>(form, "txtNoOfPeriods").Text = "4";
                Screens.Control<TextBox>(form, "txtContinuousPeriods").Text = "2";
                // A row index of -1 makes Pick fill the grid's new row and return the index it
                // landed on, which the next two picks reuse.
                int row = Screens.Pick(groups, -1, 1, "Lab1");
                Screens.Pick(groups, row, 2, "Maths");
                Screens.Pick(groups, row, 3, "Maths Teacher");
                row = Screens.Pick(groups, -1, 1, "Lab2");
                Screens.Pick(groups, row, 2, "English");
                // Lab2 still has no teacher here, so this save is refused; it produces the
                // "Incomplete details" message, the first in the final list.
                Screens.Click(form, "btnSave");
                Screens.Pick(groups, row, 3, "English Teacher");
                // The blank row that Mono keeps of a new row whose cell was in edit is passed over.
                groups.CurrentCell = groups.Rows[groups.NewRowIndex].Cells[3];
                groups.BeginEdit(true);
                groups.EndEdit();
                // Four rows exist at this point, yet the save must store only the two filled
                // groups, as the two allotment strings below show.
                groups.CurrentCell = groups.Rows[0].Cells[1];
                Assert.Equal(4, groups.Rows.Count);
                Screens.Click(form, "btnSave");

                // One allotment per group, each carrying the 4 periods typed above.
                Assert.Equal(new[] { "4/1/1/4", "5/2/2/4" }, Allotments("2"));
                Assert.Equal("1B", list.Rows[0].Cells["Class"].Value);
                // A successful save clears the class selection.
                Assert.Equal("", Screens.Control<ComboBox>(form, "cmbClass").Text);
                frmClassAllotment allotment = school.Open<frmClassAllotment>("classWiseEntryToolStripMenuItem");
                Screens.Control<ComboBox>(allotment, "cmbClass").SelectedValue = "2";
                // A bifurcated allotment appears read-only on the class-wise screen.
                Assert.True(Screens.Control<DataGridView>(allotment, "dgvClassAllotment").Rows[0].ReadOnly);
                allotment.Close();

                // The list's cell-click handler is non-public, so it is invoked by reflection;
                // cell (1, 0) loads the first saved bifurcation back into the form.
                var load = form.GetType().GetMethod("dgvBifurcation_CellClick", BindingFlags.Instance | BindingFlags.NonPublic);
                load.Invoke(form, new object[] { list, new DataGridViewCellEventArgs(1, 0) });
                // Reloading brings back just the two saved groups, without the blank rows.
                Assert.Equal(2, groups.Rows.Cast<DataGridViewRow>().Count(r => !r.IsNewRow));
                Assert.Equal("2", Screens.Control<TextBox>(form, "txtContinuousPeriods").Text);
                Screens.Control<TextBox>(form, "txtNoOfPeriods").Text = "3";
                Assert.Equal("English", groups.Rows[1].Cells[2].FormattedValue);
                // Switching Lab2 to Maths changes the second field of the second allotment from 2
                // to 1, and the new period count 3 replaces 4 in both.
                Screens.Pick(groups, 1, 2, "Maths");
                Screens.Click(form, "btnSave");
                Assert.Equal(new[] { "4/1/1/3", "5/1/2/3" }, Allotments("2"));
                load.Invoke(form, new object[] { list, new DataGridViewCellEventArgs(1, 0) });
                // Deleting group row 1 and saving drops that group's allotment and keeps the
                // other.
                Screens.PressDelete(groups, 1);
                Screens.Click(form, "btnSave");
                Assert.Equal(new[] { "4/1/1/3" }, Allotments("2"));

                load.Invoke(form, new object[] { list, new DataGridViewCellEventArgs(1, 0) });
                // Delete asks for confirmation, and MessageBoxes answers Yes by default, so the
                // bifurcation and all its allotments go and the list empties.
                Screens.Click(form, "btnDelete");
                Assert.Empty(Allotments("2"));
                Assert.Equal(0, list.Rows.Count);
                // Three saves succeed; the deletion shows only its question, with no further
                // message.
                Assert.Equal(new[] { "Incomplete details", "Saved Successfully", "Saved Successfully", "Saved Successfully", "Do you want to delete?" }.Select(m => Caption + m), boxes.Shown);
            }
        }
    }
}
