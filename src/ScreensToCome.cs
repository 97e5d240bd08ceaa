using System.Windows.Forms;

namespace SchoolTimeTable
{
    // Screens the main window opens whose issues have not filled them yet: each is an empty window
    // of its name until its own issue writes it in a file of its own and takes it out of here.








    public class frmEditing : Form
    {
        public frmEditing()
        {
            this.Name = "frmEditing";
            this.Text = "Manual Generation: Class Wise";
        }
    }

    public class frmTeacherEditing : Form
    {
        public frmTeacherEditing()
        {
            this.Name = "frmTeacherEditing";
            this.Text = "Manual Generation: Teacher Wise";
        }
    }

















}
