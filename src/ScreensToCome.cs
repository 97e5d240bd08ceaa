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

    public class frmSubstitution : Form
    {
        public frmSubstitution()
        {
            this.Name = "frmSubstitution";
            this.Text = "Substitution";
        }
    }

    public class rptSubstitution : Form
    {
        public rptSubstitution()
        {
            this.Name = "rptSubstitution";
            this.Text = "Substitution List";
        }
    }

    public class rptLeaveTeacher : Form
    {
        public rptLeaveTeacher()
        {
            this.Name = "rptLeaveTeacher";
            this.Text = "Leave Teacher Report";
        }
    }

    public class rptExtraWork : Form
    {
        public rptExtraWork()
        {
            this.Name = "rptExtraWork";
            this.Text = "Extra Work Teacher Report";
        }
    }













}
