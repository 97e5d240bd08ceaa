/*
 * Carries one privilege row to UserPrivilegeSP.UserPrivilegeAdd, where each of the four string
 * properties becomes one stored-procedure parameter. The properties store and return values
 * unchanged, with no checks or conversion.
 */
namespace SchoolTimeTable
{
    class UserPrivilegeInfo
    {
        private string _privilegeId;
        private string _userName;
        private string _formName;
        private string _tabName;

        public string PrivilegeId
        {
            get { return _privilegeId; }
            set { _privilegeId = value; }
        }

        public string UserName
        {
            get { return _userName; }
            set { _userName = value; }
        }

        public string FormName
        {
            get { return _formName; }
            set { _formName = value; }
        }

        public string TabName
        {
            get { return _tabName; }
            set { _tabName = value; }
        }
    }
}
