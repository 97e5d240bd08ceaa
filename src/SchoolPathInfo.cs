/*
 * Holds a school's id, name and path as three string properties that are read and set directly,
 * with no checks, formatting or validation applied to any of them.
 */
namespace SchoolTimeTable
{
    class SchoolPathInfo
    {
        private string _schoolId;

        public string SchoolId
        {
            get { return _schoolId; }
            set { _schoolId = value; }
        }
        private string _schoolPath;

        public string SchoolPath
        {
            get { return _schoolPath; }
            set { _schoolPath = value; }
        }
        private string _schoolName;

        public string SchoolName
        {
            get { return _schoolName; }
            set { _schoolName = value; }
        }

    }
}
