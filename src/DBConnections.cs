using System.Data.SqlClient;
using System.Windows.Forms;

namespace SchoolTimeTable
{
    /// <summary>
    /// The connection to the selected school's own database, Data\&lt;SchoolInfo._schoolId&gt;\DBTimeTable.mdf,
    /// shared by the SP classes. It follows SchoolInfo._schoolId, so a school just created is
    /// reached before it is selected, and the selected one after.
    /// </summary>
    class DBConnections
    {
        private static SqlConnection connection = new SqlConnection();

        public static SqlConnection sqlcon
        {
            get
            {
                string strConnection = @"Data Source=.\SQLEXPRESS;AttachDbFilename=" + Application.StartupPath + @"\Data\" + SchoolInfo._schoolId + @"\DBTimeTable.mdf;Integrated Security=True;Connect Timeout=30;User Instance=True";
                if (connection.ConnectionString != strConnection)
                    connection.ConnectionString = strConnection;
                return connection;
            }
        }
    }
}
