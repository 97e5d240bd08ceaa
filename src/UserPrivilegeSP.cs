using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace SchoolTimeTable
{
    class UserPrivilegeSP : DBConnections
    {
        // The privileges of one user: id, user name, privilege (form) name, tab name
        public DataTable UserPrivilegeViewAllByUserName(string pUserName)
        {
            DataTable gridDataTable = new DataTable();

            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                    sqlcon.Open();
                SqlDataAdapter sqlada = new SqlDataAdapter("user_privilege_ViewAllByUserName", sqlcon);
                sqlada.SelectCommand.CommandType = CommandType.StoredProcedure;
                sqlada.SelectCommand.Parameters.Add("@username", SqlDbType.VarChar).Value = pUserName;
                sqlada.Fill(gridDataTable);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
            finally
            {
                sqlcon.Close();
            }
            return gridDataTable;
        }
    }
}
