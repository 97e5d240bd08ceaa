/*
 * Starts the app: it enables visual styles, then runs MDISchoolTimeTabe, and returns once that
 * window closes.
 */
using System;
using System.Windows.Forms;

namespace SchoolTimeTable
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.Run(new MDISchoolTimeTabe());
        }
    }
}
