using System.Data.SqlClient;
using System.Windows.Forms;

namespace SchoolTimeTable
{
    /// <summary>
    /// The connection to the program's database, Data\PDB.mdf, which lists the schools.
    /// </summary>
    class DbConnectionForPDB
    {
        public static SqlConnection sqlcon = new SqlConnection(@"Data Source=.\SQLEXPRESS;AttachDbFilename=" + Application.StartupPath + @"\Data\PDB.mdf;Integrated Security=True;Connect Timeout=30;User Instance=True");
    }
}
