using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace SchoolTimeTable.Tests
{
    /// <summary>What the tests reach on the screens as a user does, and a school's cleanup.</summary>
    static class Screens
    {
        public static T Control<T>(Form form, string name) where T : Control
        {
            return (T)form.Controls.Find(name, true)[0];
        }

        public static ToolStripItem MenuItem(Form mdi, string name)
        {
            return Find(mdi.Controls.OfType<MenuStrip>().First().Items, name);
        }

        private static ToolStripItem Find(ToolStripItemCollection items, string name)
        {
            foreach (ToolStripItem item in items)
            {
                ToolStripMenuItem menu = item as ToolStripMenuItem;
                ToolStripItem found = item.Name == name ? item : menu == null ? null : Find(menu.DropDownItems, name);
                if (found != null)
                    return found;
            }
            return null;
        }

        public static void Click(Form form, string button)
        {
            Control<Button>(form, button).PerformClick();
            Application.DoEvents();
        }

        /// <summary>
        /// Picks a name from a drop-down cell's list as a user does: begins the edit, chooses in
        /// the ComboBox and ends the edit. Row -1 is the grid's new row; returns the row picked in.
        /// </summary>
        public static int Pick(DataGridView grid, int row, int column, string name)
        {
            row = row < 0 ? grid.NewRowIndex : row;
            grid.CurrentCell = grid.Rows[row].Cells[column];
            grid.BeginEdit(true);
            var combo = (ComboBox)grid.EditingControl;
            combo.SelectedIndex = combo.FindStringExact(name);
            grid.EndEdit();
            Application.DoEvents();
            return row;
        }

        /// <summary>
        /// The row selected as a click on its header does in Mono's own grid (the current cell
        /// stays), then the Delete key pressed on the grid, through its own key processing.
        /// </summary>
        public static void PressDelete(DataGridView grid, int row)
        {
            grid.ClearSelection();
            grid.Rows[row].Selected = true;
            typeof(Control).GetMethod("OnKeyDown", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(grid, new object[] { new KeyEventArgs(Keys.Delete) });
            Application.DoEvents();
        }

        /// <summary>
        /// A key pressed as the screen receives it: at the control in the form that has the focus,
        /// through its window's own key processing.
        /// </summary>
        public static void PressKey(Form form, Keys key)
        {
            Application.DoEvents();
            Control focused = form;
            while (!focused.Focused)
                focused = focused.Controls.Cast<Control>().First(c => c.ContainsFocus);
            object[] args = { Message.Create(focused.Handle, 0x100, (System.IntPtr)key, System.IntPtr.Zero) };
            typeof(Control).GetMethod("WndProc", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(focused, args);
            Application.DoEvents();
        }

        /// <summary>
        /// The main window with the menus an Admin's log-in turns on, for a new school of its own
        /// that Dispose drops.
        /// </summary>
        public sealed class SchoolWindow : System.IDisposable
        {
            public readonly MDISchoolTimeTabe Mdi = new MDISchoolTimeTabe();
            private readonly string schoolId = "t" + System.DateTime.Now.Ticks;

            public SchoolWindow()
            {
                SchoolInfo._schoolId = schoolId;
                Mdi.Show();
                Mdi.EnableMenuItems();
                Mdi.EnableInnerMenuItems();
                // A log-in closes the menu screen.
                Application.OpenForms["frmMenu"].Close();
                Application.DoEvents();
            }

            /// <summary>Clicks the menu item and returns the screen it opens.</summary>
            public T Open<T>(string menuItem) where T : Form
            {
                MenuItem(Mdi, menuItem).PerformClick();
                Application.DoEvents();
                return (T)Application.OpenForms[typeof(T).Name];
            }

            public void Dispose()
            {
                Mdi.Dispose();
                DropSchool(schoolId);
            }
        }

        /// <summary>
        /// The rooms that the full version's room save would give the current school, written
        /// through the data layer behind the demo's lock: Class 1 (divisions 1A, 1B), Class 2 (2A)
        /// and a Lab (Lab1, Lab2), rooms 1-3 and divisions 1-5, each with 7 periods a day.
        /// </summary>
        public static void AddRooms()
        {
            string[][] rooms = { new[] { "Class 1", "1", "1A", "1B" }, new[] { "Class 2", "1", "2A" }, new[] { "Lab", "2", "Lab1", "Lab2" } };
            int division = 0;
            for (int room = 0; room < rooms.Length; room++)
            {
                string roomId = (room + 1).ToString();
                new RoomSP().RoomAdd(new RoomInfo { RoomId = roomId, RoomName = rooms[room][0], RoomCategoryId = rooms[room][1], Description = "" });
                foreach (string name in rooms[room].Skip(2))
                {
                    division++;
                    new DivisionSP().DivisionAdd(new DivisionInfo { DivisionId = division.ToString(), RoomId = roomId, DivisionName = name, OrderNo = division, Description = "" });
                }
                for (int day = 1; day <= 6; day++)
                    new RoomDaySettingsSP().RoomDaySettingsAdd(new RoomDaySettingsInfo { RoomDayId = roomId + day, RoomId = roomId, DayId = day.ToString(), NoOfPeriods = 7, Description = "" });
            }
        }

        /// <summary>Takes a school that a test made out of the list and drops its database.</summary>
        public static void DropSchool(string schoolId)
        {
            new SchoolSPForPDB().SchoolDelete(schoolId);
            SchoolInfo._schoolId = schoolId;
            string database = DBConnections.sqlcon.Database;
            // The stand-in's own client call, as System.Data's SqlConnection hides its name here.
            DBConnections.sqlcon.GetType().GetMethod("RunClient", BindingFlags.Static | BindingFlags.NonPublic)
                .Invoke(null, new object[] { null, "DROP DATABASE IF EXISTS `" + database + "`;" });
        }
    }
}
