/*
 * Reads and writes user privilege rows through stored procedures over the connection sqlcon
 * inherited from DBConnections. Each method opens that connection if it is closed, runs one
 * procedure and closes it again in finally, so the methods need no calling order and leave the
 * connection closed. Failures are shown in a message box and swallowed. The view methods then
 * return the table as far as it was filled, MaxOfUserPrivilegeID returns "", and the writes simply
 * don't happen. UserPrivilegeAdd maps the four properties of a UserPrivilegeInfo onto the
 * procedure's four parameters.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace SchoolTimeTable
{
    /// <summary>
    /// Every method shares the one inherited sqlcon object, which is why each checks its state
    /// before opening it.
    /// </summary>
    class UserPrivilegeSP : DBConnections
    {
        // The privileges of one user: id, user name, privilege (form) name, tab name
        public DataTable UserPrivilegeViewAllByUserName(string pUserName)
        {
            DataTable gridDataTable = new DataTable();

            try
            {
                // Opening an already open SqlConnection throws, so the connection is opened only
                // when it is closed.
                if (sqlcon.State == ConnectionState.Closed)
                    sqlcon.Open();
                SqlDataAdapter sqlada = new SqlDataAdapter("user_privilege_ViewAllByUserName", sqlcon);
                sqlada.SelectCommand.CommandType = CommandType.StoredProcedure;
                sqlada.SelectCommand.Parameters.Add("@username", SqlDbType.VarChar).Value = pUserName;
                // Fill adds one row per privilege the procedure returns; a user with no privileges
                // gives a table with no rows.
                sqlada.Fill(gridDataTable);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
            finally
            {
                // Closing in finally leaves the connection closed after success or failure;
                // closing an already closed connection does not throw.
                sqlcon.Close();
            }
            return gridDataTable;
        }

        /// <summary>
        /// Sends the four properties as given; no id is generated here, so the caller supplies
        /// PrivilegeId, for example one taken from MaxOfUserPrivilegeID.
        /// </summary>
        public void UserPrivilegeAdd(UserPrivilegeInfo userprivilegeinfo)
        {
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }

                SqlCommand cmd = new SqlCommand("user_privilege_Add", sqlcon);
                cmd.CommandType = CommandType.StoredProcedure;

                // param is reassigned to each parameter that Parameters.Add returns, so every
                // following line sets the value of the parameter just added; the names must match
                // the procedure's parameters.
                SqlParameter param = new SqlParameter();
                param = cmd.Parameters.Add("@privilege_id", SqlDbType.VarChar);
                param.Value = userprivilegeinfo.PrivilegeId;
                param = cmd.Parameters.Add("@username", SqlDbType.VarChar);
                param.Value = userprivilegeinfo.UserName;
                param = cmd.Parameters.Add("@form_name", SqlDbType.VarChar);
                param.Value = userprivilegeinfo.FormName;
                param = cmd.Parameters.Add("@tab_name", SqlDbType.VarChar);
                param.Value = userprivilegeinfo.TabName;

                // The affected-row count is discarded; a procedure error goes to the catch below,
                // and the caller gets no sign of it.
                cmd.ExecuteNonQuery();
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

        // Removes the privileges of one tab of a user
        public void UserPrivilegeDelete(string pTabName, string pUserName)
        {
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }

                // Rows are matched on both tab name and user name, so the user's other tabs and
                // other users' privileges stay in place.
                SqlCommand cmd = new SqlCommand("user_privilege_DeleteByTabName", sqlcon);
                cmd.CommandType = CommandType.StoredProcedure;

                SqlParameter param = new SqlParameter();
                param = cmd.Parameters.Add("@tab_name", SqlDbType.VarChar);
                param.Value = pTabName;
                param = cmd.Parameters.Add("@username", SqlDbType.VarChar);
                param.Value = pUserName;

                cmd.ExecuteNonQuery();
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

        // The privileges of one tab of a user: id, user name, privilege (form) name, tab name
        public DataTable UserPrivilegeViewAllByTabName(string pTabName, string pUserName)
        {
            DataTable dt = new DataTable();
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }

                SqlDataAdapter da = new SqlDataAdapter("user_privilege_ViewAllByTabName", sqlcon);
                da.SelectCommand.CommandType = CommandType.StoredProcedure;

                // Same pattern as UserPrivilegeAdd: each Add returns the new parameter, whose
                // value is set on the next line.
                SqlParameter param = new SqlParameter();
                param = da.SelectCommand.Parameters.Add("@tab_name", SqlDbType.VarChar);
                param.Value = pTabName;
                param = da.SelectCommand.Parameters.Add("@username", SqlDbType.VarChar);
                param.Value = pUserName;
                da.Fill(dt);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
            finally
            {
                sqlcon.Close();
            }
            return dt;
        }

        /// <summary>
        /// Returns the procedure's single value as a string, or "" when the call fails, after the
        /// error has been shown.
        /// </summary>
        public string MaxOfUserPrivilegeID()
        {
            string strMax = "";
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }

                SqlCommand cmd = new SqlCommand("user_privilege_MaxPrivilegeID", sqlcon);
                cmd.CommandType = CommandType.StoredProcedure;

                // ExecuteScalar reads the first column of the first row. A database NULL becomes
                // "" through ToString, while no row at all makes ToString throw, which the catch
                // turns into a message and a "" result.
                strMax = cmd.ExecuteScalar().ToString();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
            finally
            {
                sqlcon.Close();
            }
            return strMax;
        }
    }
}
