using System;
using System.Windows.Forms;

namespace SchoolTimeTable
{
    /// <summary>
    /// Help > About: the program's name and version.
    /// </summary>
    public partial class frmAboutus : Form
    {
        public frmAboutus()
        {
            InitializeComponent();
            lblVersion.Text = "Version " + Application.ProductVersion;
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
