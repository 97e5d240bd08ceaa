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
