/*
 * Carries one school's details through plain get/set properties, plus a static field that holds a
 * single school id for the whole process. The instance values and the static one are separate:
 * filling or reading a SchoolInfo never touches _schoolId.
 */
namespace SchoolTimeTable
{
    class SchoolInfo
    {
        /// <summary>
        /// The school that is selected now; DBConnections opens that school's database.
        /// </summary>
        public static string _schoolId;
        /// <summary>
        /// Backs SchoolId. Despite the similar name it belongs to each instance, so setting
        /// SchoolId does not change the static _schoolId.
        /// </summary>
        private string _id;
        private string _schoolName;
        private string _address;
        private string _phoneNo;
        private string _headmasterName;
        private string _emailId;
        /// <summary>
        /// Free text, neither parsed nor checked.
        /// </summary>
        private string _academicYear;
        /// <summary>
        /// Starts at 0 when unset; the setter takes any int.
        /// </summary>
        private int _morningPeriods;
        private string _websiteAddress;
        private string _description;

        public string SchoolId
        {
            get { return _id; }
            set { _id = value; }
        }

        public string SchoolName
        {
            get { return _schoolName; }
            set { _schoolName = value; }
        }

        public string Address
        {
            get { return _address; }
            set { _address = value; }
        }

        public string PhoneNo
        {
            get { return _phoneNo; }
            set { _phoneNo = value; }
        }

        public string HeadmasterName
        {
            get { return _headmasterName; }
            set { _headmasterName = value; }
        }

        public string EmailId
        {
            get { return _emailId; }
            set { _emailId = value; }
        }

        public string AcademicYear
        {
            get { return _academicYear; }
            set { _academicYear = value; }
        }

        public int MorningPeriods
        {
            get { return _morningPeriods; }
            set { _morningPeriods = value; }
        }

        public string WebsiteAddress
        {
            get { return _websiteAddress; }
            set { _websiteAddress = value; }
        }

        public string Description
        {
            get { return _description; }
            set { _description = value; }
        }
    }
}
