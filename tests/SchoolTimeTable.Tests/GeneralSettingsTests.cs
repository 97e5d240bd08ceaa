/*
 * Exercises each tab of the general settings screen, opened from its menu item: days per room,
 * room categories, rooms, subjects, teachers, and the division and teacher orders. Each test types
 * into the controls and clicks the buttons. It then checks the grids, what the data classes read
 * back from the store, and the exact messages caught by MessageBoxes, in order. Open and Row are
 * shared by all tests. Row finds a grid row by its cell text rather than by position, because the
 * tests add, rename and delete rows.
 */
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace SchoolTimeTable.Tests
{
    public class GeneralSettingsTests
    {
        private const string Caption = "Welnetor edutimer demo: ";

        /// <summary>Opens the screen from its menu item at one of its tabs, as a user does.</summary>
        private static frmGeneralSettings Open(Screens.SchoolWindow school, string tab)
        {
            var form = school.Open<frmGeneralSettings>("generalToolStripMenuItem");
            var tabs = Screens.Control<TabControl>(form, "tbctrlGeneralSettings");
            tabs.SelectedTab = (TabPage)tabs.Controls[tab];
            // Handles queued window messages so that whatever the tab switch set off has run
            // before the test reads the tab's controls.
            Application.DoEvents();
            return form;
        }

        private static DataGridViewRow Row(DataGridView grid, int column, string value)
        {
            // First throws when no row matches, which fails the test; a cell whose Value is null
            // also throws here.
            return grid.Rows.Cast<DataGridViewRow>().First(r => r.Cells[column].Value.ToString() == value);
        }

        [Fact]
        public void DaysSetForAClassReadBack()
        {
            using (var boxes = new MessageBoxes())
            using (var school = new Screens.SchoolWindow())
            {
                Screens.AddRooms();
                var form = Open(school, "tbpgDays");
                var edit = Screens.Control<ComboBox>(form, "cmbdayEdit");
                var days = Screens.Control<DataGridView>(form, "dgvdayView");
                // Room 2 comes from AddRooms. Its days grid holds a day name in cell 1 and that
                // day's period count in cell 3, which starts at 7.
                edit.SelectedValue = "2";
                Assert.Equal("7", Row(days, 1, "Monday").Cells[3].Value);
                Row(days, 1, "Monday").Cells[3].Value = "5";
                Row(days, 1, "Saturday").Cells[3].Value = "";
                Screens.Click(form, "btnDaySave");

                edit.SelectedValue = "2";
                Assert.Equal("5", Row(days, 1, "Monday").Cells[3].Value);
                Assert.Equal("", Row(days, 1, "Saturday").Cells[3].Value);
                Assert.Equal("7", Row(days, 1, "Tuesday").Cells[3].Value);
                // So far only the one save message has been shown.
                Assert.Equal(Caption + "Saved Successfully", boxes.Shown.Single());

                // A count pasted with a letter in it stops the save before the stored days go.
                days.CurrentCell = Row(days, 1, "Monday").Cells[3];
                // Editing through the cell's text box, as a user does, puts "6x" into the cell
                // when the edit ends.
                days.BeginEdit(true);
                ((TextBox)days.EditingControl).SelectAll();
                ((TextBox)days.EditingControl).Paste("6x");
                days.EndEdit();
                Screens.Click(form, "btnDaySave");
                // Five rows stay for room 2: the six days less the Saturday left blank in the
                // first save.
                Assert.Equal(5, new RoomDaySettingsSP().RoomDaySettingsViewByRoomId("2").Rows.Count);
                Assert.Equal(2, boxes.Shown.Count);
                // The exception text is shown in a message box under the same caption, as the
                // second message of the test.
                Assert.StartsWith(Caption + "System.FormatException", boxes.Shown[1]);
            }
        }

        [Fact]
        public void RoomCategoriesAreAddedEditedAndDeletedAndBuiltInOnesStay()
        {
            using (var boxes = new MessageBoxes())
            using (var school = new Screens.SchoolWindow())
            {
                var form = Open(school, "tbpgRoomCategory");
                var search = Screens.Control<ComboBox>(form, "cmbSearchRoomCategory");
                var name = Screens.Control<TextBox>(form, "txtcategoryName");
                // The search list starts empty, although the category combo holds built-in
                // entries.
                Assert.Equal(0, search.Items.Count);

                name.Text = "Library";
                Screens.Click(form, "btnRoomCategorySave");
                name.Text = "Class Room";
                // "Class Room" is refused with "Category name already exist", so a new name is
                // checked against the built-in categories too, and the search list holds only
                // Library.
                Screens.Click(form, "btnRoomCategorySave");
                Assert.Equal(1, search.Items.Count);

                search.SelectedIndex = 0;
                // Picking the search entry loads its name into the text box, and the next save
                // renames that category rather than adding one.
                Assert.Equal("Library", name.Text);
                name.Text = "Reading Room";
                Screens.Click(form, "btnRoomCategorySave");
                // Library took id 3, after the two built-ins, and the category combo now lists
                // those two plus Reading Room.
                Assert.Equal("Reading Room", new RoomCategorySP().RoomCategoryView("3").RoomCategoryName);
                Assert.Equal(3, Screens.Control<ComboBox>(form, "cmbcategory").Items.Count);

                search.SelectedIndex = 0;
                Screens.Click(form, "btnRoomCategoryDelete");
                Assert.Equal(0, search.Items.Count);
                // Only the two built-in categories remain after the delete.
                Assert.Equal(2, new RoomCategorySP().RoomCategoryViewAll().Rows.Count);
                Assert.Equal(new[] { "Saved Successfully", "Category name already exist", "Saved Successfully", "Do you want to delete?" }.Select(m => Caption + m), boxes.Shown);
            }
        }

        [Fact]
        public void RoomShowsItsDivisionsAndSavingOrDeletingOnlyShowsTheDemoNotice()
        {
            using (var boxes = new MessageBoxes())
            using (var school = new Screens.SchoolWindow())
            {
                Screens.AddRooms();
                var form = Open(school, "tbpgRooms");
                // Picking room 1 loads its name and its divisions, 1A and 1B, into the form.
                Screens.Control<ComboBox>(form, "cmbRoomDetailsSearch").SelectedValue = "1";
                var divisions = Screens.Control<DataGridView>(form, "dgvroom");
                Assert.Equal("Class 1", Screens.Control<TextBox>(form, "txtroomName").Text);
                Assert.Equal(new[] { "1A", "1B" }, divisions.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[0].Value));

                Screens.Control<TextBox>(form, "txtdescription").Text = "First year";
                Screens.Control<TextBox>(form, "txtnoDivision").Text = "3";
                Screens.Click(form, "btnRoomsave");
                // A changed division count is not saved until the divisions are generated; the
                // save only asks for that.
                Assert.Equal(Caption + "Generate for changes", boxes.Shown.Last());
                Screens.Click(form, "btngenerate");
                // Generation names each division as the room name plus a letter, giving three rows
                // for a count of 3.
                Assert.Equal(new[] { "Class 1A", "Class 1B", "Class 1C" }, divisions.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[0].Value));
                Screens.Click(form, "btnRoomsave");
                Screens.Click(form, "btndel");

                Assert.Equal("", new RoomSP().RoomView("1").Description);
                // The store still has no description and two divisions for room 1, so neither the
                // save nor the delete wrote anything.
                Assert.Equal(2, new DivisionSP().DivisionViewByRoomID("1").Rows.Count);
                // Clear after the Lab leaves no category picked.
                Screens.Control<ComboBox>(form, "cmbRoomDetailsSearch").SelectedValue = "3";
                Screens.Click(form, "btnclear");
                Assert.Equal("", Screens.Control<ComboBox>(form, "cmbcategory").Text);
                Assert.Equal(3, boxes.Shown.Count);
                // The first message is the request to generate; the save and the delete each add
                // one carrying the checked text.
                Assert.All(boxes.Shown.Skip(1), m => Assert.Contains("please buy full version", m));
            }
        }

        [Fact]
        public void SubjectsAreAddedEditedAndDeletedWithTheirRules()
        {
            using (var boxes = new MessageBoxes())
            using (var school = new Screens.SchoolWindow())
            {
                var form = Open(school, "tbpgSubjects");
                var name = Screens.Control<TextBox>(form, "txtsubject");
                var code = Screens.Control<TextBox>(form, "txtsubjectCode");
                var priority = Screens.Control<ComboBox>(form, "cmbsubjectsPriority");
                var grid = Screens.Control<DataGridView>(form, "dgvsubjectView");

                name.Text = "Physics";
                code.Text = "PHY";
                Screens.Click(form, "btnSubjectSave");
                priority.Text = "High";
                // The first save of Physics, with no priority picked, is refused with "Incomplete
                // details".
                Screens.Click(form, "btnSubjectSave");
                name.Text = "Chemistry";
                code.Text = "PHY";
                priority.Text = "Low";
                Screens.Click(form, "btnSubjectSave");
                code.Text = "CHE";
                // Chemistry with Physics's code is refused with "Subject code already exist"; with
                // CHE it is added.
                Screens.Click(form, "btnSubjectSave");
                Assert.Equal(2, grid.Rows.Count);

                // Moving the current cell to Physics's row loads its code and priority into the
                // editor.
                grid.CurrentCell = Row(grid, 2, "Physics").Cells[3];
                Assert.Equal("PHY", code.Text);
                Assert.Equal("High", priority.Text);
                name.Text = "Physics";
                code.Text = "PHS";
                // With a row loaded, the save edits subject 1 rather than adding a subject, even
                // though the name is unchanged.
                Screens.Click(form, "btnSubjectSave");
                Assert.Equal("PHS", new SubjectSP().SubjectView("1").SubjectCode);

                grid.CurrentCell = Row(grid, 2, "Chemistry").Cells[3];
                Screens.Click(form, "btnSubjectDelete");
                Assert.Equal(new[] { "Physics" }, grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[2].Value));
                Assert.Equal(new[] { "Incomplete details", "Saved Successfully", "Subject code already exist", "Saved Successfully", "Saved Successfully", "Do you want to delete?" }.Select(m => Caption + m), boxes.Shown);
            }
        }

        [Fact]
        public void TeachersAreAddedEditedAndDeletedWithTheirRules()
        {
            using (var boxes = new MessageBoxes())
            using (var school = new Screens.SchoolWindow())
            {
                var form = Open(school, "tbpgTeachers");
                var name = Screens.Control<TextBox>(form, "txtteacherName");
                var code = Screens.Control<TextBox>(form, "txtteacherCode");
                var grid = Screens.Control<DataGridView>(form, "dgvteacherView");

                name.Text = "Anna";
                // Only the name is filled in, so this save is refused with "Incomplete details".
                Screens.Click(form, "btnTeacherDetailsSave");
                code.Text = "AN";
                Screens.Control<TextBox>(form, "txtteacherPeriod").Text = "30";
                Screens.Control<RadioButton>(form, "rbtnteacherFemale").Checked = true;
                Screens.Click(form, "btnTeacherDetailsSave");
                name.Text = "Ben";
                code.Text = "AN";
                // Ben with Anna's code is refused with "Teacher code already exist"; with BE he is
                // added.
                Screens.Click(form, "btnTeacherDetailsSave");
                code.Text = "BE";
                Screens.Click(form, "btnTeacherDetailsSave");
                Assert.Equal(2, grid.Rows.Count);

                // Moving to Anna's row loads her maximum periods, 30, into the editor.
                grid.CurrentCell = Row(grid, 2, "Anna").Cells[4];
                Assert.Equal("30", Screens.Control<TextBox>(form, "txtteacherPeriod").Text);
                Screens.Control<TextBox>(form, "txtteacherPeriod").Text = "28";
                Screens.Click(form, "btnTeacherDetailsSave");
                TeacherInfo anna = new TeacherSP().TeacherView("1");
                Assert.Equal(28, anna.MaxPeriods);
                // The gender picked at the first save survives the edit.
                Assert.Equal("Female", anna.Gender);

                grid.CurrentCell = Row(grid, 2, "Ben").Cells[4];
                Screens.Click(form, "btnTeacherDetailsDelete");
                Assert.Equal(new[] { "Anna" }, grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[2].Value));

                // Teacher Order shows the teachers as they are now, and its save keeps the edit.
                var tabs = Screens.Control<TabControl>(form, "tbctrlGeneralSettings");
                tabs.SelectedTab = (TabPage)tabs.Controls["tbpgTeacherOrder"];
                Assert.Equal(new[] { "Anna" }, Screens.Control<DataGridView>(form, "dgvteacher").Rows.Cast<DataGridViewRow>().Select(r => r.Cells[2].Value));
                Screens.Click(form, "btnTeacherSave");
                // The Teacher Order save is the last "Saved Successfully", and Anna's maximum
                // stays 28.
                Assert.Equal(28, new TeacherSP().TeacherView("1").MaxPeriods);
                Assert.Equal(new[] { "Incomplete details", "Saved Successfully", "Teacher code already exist", "Saved Successfully", "Saved Successfully", "Do you want to delete?", "Saved Successfully" }.Select(m => Caption + m), boxes.Shown);
            }
        }

        [Fact]
        public void DivisionAndTeacherOrdersAreSaved()
        {
            using (var boxes = new MessageBoxes())
            using (var school = new Screens.SchoolWindow())
            {
                Screens.AddRooms();
                foreach (string teacher in new[] { "Anna", "Ben" })
                {
                    // Two teachers go straight into the store, each with its id as its order
                    // number, so Anna is 1 and Ben is 2.
                    var info = new TeacherInfo { TeacherId = new TeacherSP().MaxOfTeacherID(), TeacherName = teacher, TeacherCode = teacher };
                    info.OrderNo = int.Parse(info.TeacherId);
                    new TeacherSP().TeacherAdd(info);
                }
                var form = Open(school, "tbpgDivisionOrder");
                var divisions = Screens.Control<DataGridView>(form, "dgvDivisionOrder");
                var teachers = Screens.Control<DataGridView>(form, "dgvteacher");

                Row(divisions, 2, "1A").Cells[3].Value = "9";
                Row(divisions, 2, "2A").Cells[3].Value = "9";
                // Two divisions both set to 9 are refused with "Order number is reapeating".
                Screens.Click(form, "btnDivisionOrderSave");
                Row(divisions, 2, "2A").Cells[3].Value = "0";
                Screens.Click(form, "btnDivisionOrderSave");
                // With 2A at 0 the save goes through, and the grid comes back with 2A first and
                // 1A, at 9, last.
                Assert.Equal(new[] { "2A", "1B", "Lab1", "Lab2", "1A" }, divisions.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[2].Value));
                // A blank order cell reloads the grid and saves nothing, in both order grids.
                Row(divisions, 2, "1A").Cells[3].Value = "";
                Screens.Click(form, "btnDivisionOrderSave");
                // The 9 saved before is back in the cell, and no message is shown.
                Assert.Equal("9", Row(divisions, 2, "1A").Cells[3].Value);

                var tabs = Screens.Control<TabControl>(form, "tbctrlGeneralSettings");
                tabs.SelectedTab = (TabPage)tabs.Controls["tbpgTeacherOrder"];
                Row(teachers, 2, "Anna").Cells[4].Value = "";
                // A blank order for Anna shows no message and is not kept.
                Screens.Click(form, "btnTeacherSave");
                Row(teachers, 2, "Anna").Cells[4].Value = "5";
                Screens.Click(form, "btnTeacherSave");
                // Anna's 5 now puts her after Ben, whose order number is 2.
                Assert.Equal(new[] { "Ben", "Anna" }, teachers.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[2].Value));

                // An edit of Anna's details keeps the order Teacher Order saved.
                tabs.SelectedTab = (TabPage)tabs.Controls["tbpgTeachers"];
                Screens.Control<DataGridView>(form, "dgvteacherView").CurrentCell = Row(Screens.Control<DataGridView>(form, "dgvteacherView"), 2, "Anna").Cells[4];
                Screens.Control<TextBox>(form, "txtteacherPeriod").Text = "20";
                Screens.Click(form, "btnTeacherDetailsSave");
                Assert.Equal(5, new TeacherSP().TeacherView("1").OrderNo);
                // The one refusal is followed by three saves: division order, teacher order and
                // Anna's details.
                Assert.Equal(new[] { "Order number is reapeating", "Saved Successfully", "Saved Successfully", "Saved Successfully" }.Select(m => Caption + m), boxes.Shown);
            }
        }
    }
}
