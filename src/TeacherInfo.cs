/*
 * Holds one teacher's record as get/set properties over private fields: name, code and contact
 * text, two int values and a colour kept as text. No setter checks or converts its value, so unset
 * strings stay null and MaxPeriods and OrderNo stay 0.
 */
namespace SchoolTimeTable
{
    class TeacherInfo
    {
        private string _teacherId;
        private string _teacherName;
        private string _teacherCode;
        /// <summary>
        /// Gender is free text; the class enforces no set of allowed values.
        /// </summary>
        private string _gender;
        private string _address;
        private string _phoneno;
        private string _emailId;
        /// <summary>
        /// MaxPeriods and OrderNo are plain ints with no range check, so negative values are stored
        /// as given.
        /// </summary>
        private int _maxPeriods;
        private int _orderNo;
        /// <summary>
        /// The colour is a string, not a System.Drawing.Color, so turning it into a colour is left
        /// to the code that reads it.
        /// </summary>
        private string _teacherColour;
        private string _description;

        public string TeacherId
        {
            get { return _teacherId; }
            set { _teacherId = value; }
        }

        public string TeacherName
        {
            get { return _teacherName; }
            set { _teacherName = value; }
        }

        public string TeacherCode
        {
            get { return _teacherCode; }
            set { _teacherCode = value; }
        }

        public string Gender
        {
            get { return _gender; }
            set { _gender = value; }
        }

        public string Address
        {
            get { return _address; }
            set { _address = value; }
        }

        public string Phoneno
        {
            get { return _phoneno; }
            set { _phoneno = value; }
        }

        public string EmailId
        {
            get { return _emailId; }
            set { _emailId = value; }
        }

        public int MaxPeriods
        {
            get { return _maxPeriods; }
            set { _maxPeriods = value; }
        }

        public int OrderNo
        {
            get { return _orderNo; }
            set { _orderNo = value; }
        }

        public string TeacherColour
        {
            get { return _teacherColour; }
            set { _teacherColour = value; }
        }

        public string Description
        {
            get { return _description; }
            set { _description = value; }
        }
    }
}
