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

    public class rptClassAllotment : Form
    {
        public rptClassAllotment()
        {
            this.Name = "rptClassAllotment";
            this.Text = "Work Allotment Details for Class";
        }
    }

    public class rptTeacherAllotment : Form
    {
        public rptTeacherAllotment()
        {
            this.Name = "rptTeacherAllotment";
            this.Text = "Work Allotment Details Checklist for Teachers";
        }
    }

    public class rptSubjectWiseTeacher : Form
    {
        public rptSubjectWiseTeacher()
        {
            this.Name = "rptSubjectWiseTeacher";
            this.Text = "Subject Wise Teacher Report";
        }
    }

    public class rptTeacherAddress : Form
    {
        public rptTeacherAddress()
        {
            this.Name = "rptTeacherAddress";
            this.Text = "Teachers Address Details";
        }
    }

    public class rptClassTeachersReport : Form
    {
        public rptClassTeachersReport()
        {
            this.Name = "rptClassTeachersReport";
            this.Text = "Class Teachers List";
        }
    }

    public class rptSingleClassTimetable : Form
    {
        public rptSingleClassTimetable()
        {
            this.Name = "rptSingleClassTimetable";
            this.Text = "Single Class Timetable";
        }
    }

    public class rptSingleTeacherTimetable : Form
    {
        public rptSingleTeacherTimetable()
        {
            this.Name = "rptSingleTeacherTimetable";
            this.Text = "Single Teacher Timetable";
        }
    }

    public class rptSingleLabTimetable : Form
    {
        public rptSingleLabTimetable()
        {
            this.Name = "rptSingleLabTimetable";
            this.Text = "Lab Timetable";
        }
    }

    public class rptWholeTeacherTimetable1 : Form
    {
        public rptWholeTeacherTimetable1()
        {
            this.Name = "rptWholeTeacherTimetable1";
            this.Text = "Whole Teacher Timetable without Subject";
        }
    }

    public class rptWholeTeacherTimetable2 : Form
    {
        public rptWholeTeacherTimetable2()
        {
            this.Name = "rptWholeTeacherTimetable2";
            this.Text = "Whole Teacher Timetable with Subject";
        }
    }

    public class rptWholeClassTimetable1 : Form
    {
        public rptWholeClassTimetable1()
        {
            this.Name = "rptWholeClassTimetable1";
            this.Text = "Whole Class Timetable without Teacher";
        }
    }

    public class rptWholeClassTimetable2 : Form
    {
        public rptWholeClassTimetable2()
        {
            this.Name = "rptWholeClassTimetable2";
            this.Text = "Whole Class Timetable with Teacher";
        }
    }

    public class rptFreeTeacherList : Form
    {
        public rptFreeTeacherList()
        {
            this.Name = "rptFreeTeacherList";
            this.Text = "Free Teachers List";
        }
    }
}
