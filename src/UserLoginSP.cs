/*
 * Runs the user_login stored procedures to add, edit, delete, view and duplicate-check login
 * records over the connection sqlcon inherited from DBConnections. Every method follows one
 * pattern: open sqlcon only if it is closed, run one stored procedure with varchar parameters,
 * show any exception in a message box instead of rethrowing it, and close sqlcon in finally.
 * Because errors are swallowed, a caller sees failure only as a return value left at its starting
 * state: an empty object, an empty table or false. All methods share the one connection held in
 * sqlcon.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace SchoolTimeTable
{
    class UserLoginSP : DBConnections
    {
        /// <summary>
        /// Static, so one value is shared by all instances; no method of this class reads or writes
        /// these fields.
        /// </summary>
        public static String UserName;
        public static String UserType; 

        // Click Add (enter input)
        public void UserLoginAdd(UserLoginInfo userLogininfo)
        {
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlCommand command = new SqlCommand("user_login_Add", sqlcon);
                command.CommandType = CommandType.StoredProcedure;
                // These parameter names must match those declared by user_login_Add; values go out
                // as varchar with no length or null checks.
                command.Parameters.Add("@username", SqlDbType.VarChar).Value = userLogininfo.Username;
                command.Parameters.Add("@password", SqlDbType.VarChar).Value = userLogininfo.Password;
                command.Parameters.Add("@usertype", SqlDbType.VarChar).Value = userLogininfo.Usertype;
               
                command.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
            finally
            {
                // Runs whether the command succeeded or threw, so each call leaves sqlcon closed
                // for the next method's Open check.
                sqlcon.Close();
            }
        }

        // Click Edit after select one row from datagridview & then update
        public void UserLoginEdit(UserLoginInfo userLogininfo)
        {
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                // Sends the same three parameters as UserLoginAdd; which row changes is decided
                // inside user_login_Edit.
                SqlCommand command = new SqlCommand("user_login_Edit", sqlcon);
                command.CommandType = CommandType.StoredProcedure;
                command.Parameters.Add("@username", SqlDbType.VarChar).Value = userLogininfo.Username;
                command.Parameters.Add("@password", SqlDbType.VarChar).Value = userLogininfo.Password;
                command.Parameters.Add("@usertype", SqlDbType.VarChar).Value = userLogininfo.Usertype;
                
                command.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
            finally
            {
                sqlcon.Close();
            }
        }

        // Click Delete - after select one row from GridView
        public void UserLoginDelete(string pUserName)
        {
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                    sqlcon.Open();
                SqlCommand command = new SqlCommand("user_login_Delete", sqlcon);
                command.CommandType = CommandType.StoredProcedure;
                SqlParameter para = new SqlParameter();
                // Parameters.Add returns the parameter it attached, so the value is set on the one
                // the command actually sends.
                para = command.Parameters.Add("@username", SqlDbType.VarChar);
                para.Value = pUserName;
               
                command.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
            finally
            {
                sqlcon.Close();
            }
        }

        // Click View button after enter specific UserName
        public UserLoginInfo UserLoginView(String pUserName)
        {
            // Created before the try so that a failed query still returns a non-null object, with
            // no field filled from the database.
            UserLoginInfo UserLogininfo = new UserLoginInfo();
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                    sqlcon.Open();
                SqlCommand cmd = new SqlCommand("user_login_View", sqlcon);
                cmd.CommandType = CommandType.StoredProcedure;
                SqlParameter para = new SqlParameter();
                para = cmd.Parameters.Add("@username", SqlDbType.VarChar);
                para.Value = pUserName;

                SqlDataReader reader = cmd.ExecuteReader();
                // Each row read overwrites all three fields, so with several matching rows the
                // last one wins, and with none the object stays as created. The column names
                // contain spaces and must match the procedure's result set exactly, or the lookup
                // throws and lands in the catch.
                while (reader.Read())
                {
                    UserLogininfo.Username = reader["User Name"].ToString();
                    UserLogininfo.Password = reader["Password"].ToString();
                    UserLogininfo.Usertype = reader["User Type"].ToString();
                }
                reader.Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
            finally
            {
                sqlcon.Close();
            }
            return UserLogininfo;
        }

        // Click ViewAll
        public DataTable UserLoginViewAll()
        {
            DataTable gridDataTable = new DataTable();

            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                    sqlcon.Open();
                // The adapter takes the procedure name as its select text, and setting CommandType
                // makes it run as a stored procedure rather than as SQL text.
                SqlDataAdapter sqlada = new SqlDataAdapter("user_login_ViewAll", sqlcon);
                sqlada.SelectCommand.CommandType = CommandType.StoredProcedure;
                // Fill adds one column per result column and one row per record; if an exception
                // is caught, the table returned may be empty.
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

        public DataTable UserViewAll()
        {
            DataTable gridDataTable = new DataTable();

            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                    sqlcon.Open();
                // Differs from UserLoginViewAll only in calling loginUserViewAll, so the returned
                // columns depend on that procedure.
                SqlDataAdapter sqlada = new SqlDataAdapter("loginUserViewAll", sqlcon);
                sqlada.SelectCommand.CommandType = CommandType.StoredProcedure;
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

        // Click Duplicate Check after enter the valid data
        public bool CheckDuplicateUsername(String pUsername)
        {
            bool isFound = false;
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlCommand command = new SqlCommand("user_login_Duplication", sqlcon);
                command.CommandType = CommandType.StoredProcedure;
                SqlParameter para = new SqlParameter();
                para = command.Parameters.Add("@username", SqlDbType.VarChar);
                para.Value = pUsername;

                // ExecuteScalar returns null only when the procedure yields no rows, while a first
                // column holding NULL gives DBNull, which still counts as found. For example, a
                // name with no matching row returns null and so false.
                Object returnValue = command.ExecuteScalar();
                if (returnValue == null)
                    isFound = false;
                else
                    isFound = true;
            }
            catch (Exception ex)
            {
                // After an exception isFound keeps its initial false, so a failed check reports
                // the name as not taken.
                MessageBox.Show(ex.ToString());
            }
            finally
            {
                sqlcon.Close();
            }
            return isFound;
        }

        
    }
}
