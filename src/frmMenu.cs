using System;
using System.Windows.Forms;

namespace SchoolTimeTable
{
    /// <summary>
    /// The first screen of the main window: before a school is selected, creating one and
    /// selecting one are all that can be done.
    /// </summary>
    public partial class frmMenu : Form
    {
        public frmMenu()
        {
            InitializeComponent();
        }

        private void btnCreateSchool_Click(object sender, EventArgs e)
        {
            MDISchoolTimeTabe.MDIObj.CreateSchoolLoad();
        }

        private void btnSelectSchool_Click(object sender, EventArgs e)
        {
            MDISchoolTimeTabe.MDIObj.SelectSchoolLoad();
        }
    }
}
