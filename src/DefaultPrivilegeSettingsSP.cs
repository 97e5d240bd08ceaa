/*
 * Adds, deletes and lists default privilege rows, each pairing an id, a form name and a tab name,
 * through stored procedures on the school database that DBConnections.sqlcon points to. Delete and
 * the listing both pick rows by tab name only, while Add writes one row at a time. Every failure
 * is caught and shown in a message box and the method returns as if it had finished: void methods
 * just return, the table comes back empty and the id as an empty string.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace SchoolTimeTable
{
    /// <summary>
    /// Data access for the default privileges of each tab. Each method opens sqlcon only if it is
    /// closed and always closes it in finally.
    /// </summary>
    class DefaultPrivilegeSettingsSP : DBConnections
    {
        /// <summary>
        /// Sends the id, form name and tab name as VarChar parameters; an error is shown and
        /// swallowed, so the caller continues as if the row were stored.
        /// </summary>
        public void DefaultPrivilegeSettingsAdd(DefaultPrivilegeSettingsInfo defaultprivilegesettingsinfo)
        {
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }

                SqlCommand cmd = new SqlCommand("default_privilege_settings_Add", sqlcon);
                cmd.CommandType = CommandType.StoredProcedure;

                SqlParameter param = new SqlParameter();
                param = cmd.Parameters.Add("@default_privilege_id", SqlDbType.VarChar);
                param.Value = defaultprivilegesettingsinfo.DefaultPrivilegeId;
                param = cmd.Parameters.Add("@form_name", SqlDbType.VarChar);
                param.Value = defaultprivilegesettingsinfo.FormName;
                param = cmd.Parameters.Add("@tab_name", SqlDbType.VarChar);
                param.Value = defaultprivilegesettingsinfo.TabName;

                cmd.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
            finally
            {
                // Closes the shared static connection on every path, even if it was open before
                // the call.
                sqlcon.Close();
            }
        }

        // Removes the default privileges of one tab
        public void DefaultPrivilegeSettingsDelete(string pTabName)
        {
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }

                // Only @tab_name is sent, so no id or form name narrows which rows of that tab are
                // affected.
                SqlCommand cmd = new SqlCommand("default_privilege_settings_DeleteByTabName", sqlcon);
                cmd.CommandType = CommandType.StoredProcedure;

                SqlParameter param = new SqlParameter();
                param = cmd.Parameters.Add("@tab_name", SqlDbType.VarChar);
                param.Value = pTabName;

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

        // The default privileges of one tab: id, privilege (form) name, tab name
        public DataTable DefaultPrivilegeSettingsViewAllByTabName(string pTabName)
        {
            // Returned empty rather than null on failure; a tab with no rows also gives an empty
            // table, so an empty result does not show whether an error happened.
            DataTable dt = new DataTable();
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }

                SqlDataAdapter da = new SqlDataAdapter("default_privilege_settings_ViewAllByTabName", sqlcon);
                da.SelectCommand.CommandType = CommandType.StoredProcedure;

                SqlParameter param = new SqlParameter();
                param = da.SelectCommand.Parameters.Add("@tab_name", SqlDbType.VarChar);
                param.Value = pTabName;
                // Fill adds one table row per row the procedure returns for the tab, using the
                // connection opened above.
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
        /// Returns the procedure's single value as text. DBNull becomes an empty string through
        /// ToString; a null result throws inside the try, is shown, and also gives an empty string.
        /// </summary>
        public string MaxOfDefaultPrivilegeID()
        {
            string strMax = "";
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }

                SqlCommand cmd = new SqlCommand("default_privilege_settings_MaxDefaultPrivilegeID", sqlcon);
                cmd.CommandType = CommandType.StoredProcedure;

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
