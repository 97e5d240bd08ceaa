/*
 * Holds one user's login name, password and user type as plain strings; each property stores and
 * returns its backing field unchanged, with no checks.
 */
namespace SchoolTimeTable
{
    class UserLoginInfo
    {
        private string _username;
        private string _password;
        private string _usertype;

        public string Username
        {
            get { return _username; }
            set { _username = value; }
        }

        public string Password
        {
            get { return _password; }
            set { _password = value; }
        }

        public string Usertype
        {
            get { return _usertype; }
            set { _usertype = value; }
        }
    }
}
