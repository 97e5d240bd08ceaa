/*
 * Runs room data access through SQL Server stored procedures, one procedure per method, over the
 * shared static connection DBConnections.sqlcon. Each method opens that connection if it is closed
 * and closes it again in a finally block. Writes use ExecuteNonQuery, single values use
 * ExecuteScalar, and row sets come from a data reader or from a SqlDataAdapter filling a new
 * DataTable. Any exception is shown in full in a message box and swallowed, so the caller gets a
 * default result instead: an empty RoomInfo or DataTable, false, or an empty string. Because every
 * call closes the connection, none of them leaves it open for the next.
 */
using System;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Data;
namespace SchoolTimeTable
{
    /// <summary>
    /// Derives from DBConnections, so the unqualified sqlcon in each finally block names the same
    /// static connection as DBConnections.sqlcon.
    /// </summary>
    class RoomSP : DBConnections
    {
        /// <summary>
        /// Inserts a room by passing its id, category id, name and description to room_Add. A
        /// failure is shown and swallowed, so the caller cannot tell from the return whether a row
        /// was written.
        /// </summary>
        public void RoomAdd(RoomInfo roominfo)
        {
            try
            {

                
                    // Opens only when closed, so a connection already open is reused, yet the
                    // finally block below still closes it.
                    if (DBConnections.sqlcon.State == ConnectionState.Closed)
                    {
                        DBConnections.sqlcon.Open();
                    }

                    SqlCommand cmd = new SqlCommand("room_Add", DBConnections.sqlcon);
                    cmd.CommandType = CommandType.StoredProcedure;

                    SqlParameter para = new SqlParameter();

                    // Every parameter is VarChar with no size set, so ADO.NET infers the size from
                    // each value. The names must match the procedure's declared parameters.
                    para = cmd.Parameters.Add("@room_id", SqlDbType.VarChar);
                    para.Value = roominfo.RoomId;

                    para = cmd.Parameters.Add("@room_category_id", SqlDbType.VarChar);
                    para.Value = roominfo.RoomCategoryId;

                    para = cmd.Parameters.Add("@room_name", SqlDbType.VarChar);
                    para.Value = roominfo.RoomName;

                    para = cmd.Parameters.Add("@description", SqlDbType.VarChar);
                    para.Value = roominfo.Description;

                    // The affected-row count is not checked, so zero rows changed looks the same
                    // as success.
                    cmd.ExecuteNonQuery();
              
            }
            catch (Exception x)
            {
                // Shows the full exception text, stack trace included, and carries on; the
                // exception never reaches the caller.
                MessageBox.Show(x.ToString());
            }
            finally
            {
                // Runs on success and failure alike, so the shared connection is closed whenever
                // the method returns.
                sqlcon.Close();
            }
        }

        /// <summary>
        /// Sends the same four parameters as RoomAdd, room id included, to room_Edit.
        /// </summary>
        public void RoomEdit(RoomInfo roominfo)
        {
            try
            {
                    if (DBConnections.sqlcon.State == ConnectionState.Closed) DBConnections.sqlcon.Open();

                    SqlCommand cmd = new SqlCommand("room_Edit", DBConnections.sqlcon);
                    cmd.CommandType = CommandType.StoredProcedure;

                    SqlParameter para = new SqlParameter();

                    para = cmd.Parameters.Add("@room_id", SqlDbType.VarChar);
                    para.Value = roominfo.RoomId;

                    para = cmd.Parameters.Add("@room_category_id", SqlDbType.VarChar);
                    para.Value = roominfo.RoomCategoryId;

                    para = cmd.Parameters.Add("@room_name", SqlDbType.VarChar);
                    para.Value = roominfo.RoomName;

                    para = cmd.Parameters.Add("@description", SqlDbType.VarChar);
                    para.Value = roominfo.Description;

                    cmd.ExecuteNonQuery();
               
            }
            catch (Exception x)
            {
                MessageBox.Show(x.ToString());
            }
            finally
            {
                sqlcon.Close();
            }
        }

        /// <summary>
        /// Passes only the category id to room_DeleteByRoomCategory, so which rows go is decided by
        /// the procedure from that one value.
        /// </summary>
        public void RoomDeleteByCategoryId(string pRoomCategoryId)
        {
            try
            {
                if (DBConnections.sqlcon.State == ConnectionState.Closed) 
                    DBConnections.sqlcon.Open();

                    SqlCommand cmd = new SqlCommand("room_DeleteByRoomCategory", DBConnections.sqlcon);
                    cmd.CommandType = CommandType.StoredProcedure;

                    SqlParameter para = new SqlParameter();

                    para = cmd.Parameters.Add("@room_category_id", SqlDbType.VarChar);
                    para.Value = pRoomCategoryId;

                    cmd.ExecuteNonQuery();
               
            }
            catch (Exception x)
            {
                MessageBox.Show(x.ToString());
            }
            finally
            {
                sqlcon.Close();
            }
        }

        public void RoomDelete(string pRoomId)
        {
            try
            {
                if (DBConnections.sqlcon.State == ConnectionState.Closed)
                    DBConnections.sqlcon.Open();

                    SqlCommand cmd = new SqlCommand("room_Delete", DBConnections.sqlcon);
                    cmd.CommandType = CommandType.StoredProcedure;

                    SqlParameter para = new SqlParameter();

                    para = cmd.Parameters.Add("@room_id", SqlDbType.VarChar);
                    para.Value = pRoomId;

                    cmd.ExecuteNonQuery();
              
            }
            catch (Exception x)
            {
                MessageBox.Show(x.ToString());
            }
            finally
            {
                sqlcon.Close();
            }
        }

        /// <summary>
        /// Fills a new RoomInfo from the rows room_View returns for one id. With no rows, the fresh
        /// RoomInfo comes back unchanged. With two rows, the loop overwrites every field, so the
        /// second row's values are the ones returned.
        /// </summary>
        public RoomInfo RoomView(string pRoomId)
        {
            RoomInfo roominfo = new RoomInfo();

            try
            {
                    if (DBConnections.sqlcon.State == ConnectionState.Closed) DBConnections.sqlcon.Open();

                    SqlCommand cmd = new SqlCommand("room_View", DBConnections.sqlcon);
                    cmd.CommandType = CommandType.StoredProcedure;
                    SqlParameter para = new SqlParameter();

                    para = cmd.Parameters.Add("@room_id", SqlDbType.VarChar);
                    para.Value = pRoomId;

                    SqlDataReader sqlread = cmd.ExecuteReader();
                    while (sqlread.Read())
                    {
                        // Columns are read by their result-set names, spaces included. A missing
                        // name throws IndexOutOfRangeException, which the catch shows, and the
                        // RoomInfo keeps only the fields set before it.
                        roominfo.RoomId = sqlread["Room Id"].ToString();
                        // RoomCategoryId is taken from the column named Room Category.
                        roominfo.RoomCategoryId = sqlread["Room Category"].ToString();
                        roominfo.RoomName = sqlread["Room Name"].ToString();
                        roominfo.Description = sqlread["Description"].ToString();

                    }
                    sqlread.Close();
              
            }
            catch (Exception x)
            {
                MessageBox.Show(x.ToString());
            }
            finally
            {
                sqlcon.Close();
            }

            return roominfo;
        }

        /// <summary>
        /// Looks a room id up by name. With no match ExecuteScalar returns null, ToString throws,
        /// and "" is returned after the error is shown.
        /// </summary>
        public string RoomIdReturnsByName(string pRoomName)
        {
            string strRoomId = "";

            try
            {
                    if (DBConnections.sqlcon.State == ConnectionState.Closed) DBConnections.sqlcon.Open();

                    SqlCommand cmd = new SqlCommand("room_ReturnsIdByName", DBConnections.sqlcon);
                    cmd.CommandType = CommandType.StoredProcedure;
                    SqlParameter para = new SqlParameter();
                    para = cmd.Parameters.Add("@room_name", SqlDbType.VarChar);
                    para.Value = pRoomName;
                    // A result row whose first column is NULL yields DBNull, whose ToString is "",
                    // so that case ends in "" without a dialog.
                    strRoomId = cmd.ExecuteScalar().ToString();
                
            }
            catch (Exception x)
            {
                MessageBox.Show(x.ToString());
            }
            finally
            {
                sqlcon.Close();
            }

            return strRoomId;
        }

        /// <summary>
        /// Fills a new DataTable with the rows of room_ViewAll; its columns are whatever the
        /// procedure selects.
        /// </summary>
        public DataTable RoomViewAll()
        {
            DataTable dtable = new DataTable();

            try
            {
                    if (DBConnections.sqlcon.State == ConnectionState.Closed) DBConnections.sqlcon.Open();

                    SqlDataAdapter sda = new SqlDataAdapter("room_ViewAll", DBConnections.sqlcon);
                    sda.SelectCommand.CommandType = CommandType.StoredProcedure;
                    // Fill uses the connection opened above and leaves it open, so the finally
                    // block is what closes it.
                    sda.Fill(dtable);
                
            }
            catch (Exception x)
            {
                MessageBox.Show(x.ToString());
            }
            finally
            {
                sqlcon.Close();
            }

            return dtable;

        }

        /// <summary>
        /// Follows the same steps as RoomViewAll, reading from room_ViewAllInRoomDaySettings; an
        /// error yields a table with no rows or columns.
        /// </summary>
        public DataTable RoomViewAllInRoomdaySettings()
        {
            DataTable dtable = new DataTable();

            try
            {
                    if (DBConnections.sqlcon.State == ConnectionState.Closed) DBConnections.sqlcon.Open();

                    SqlDataAdapter sda = new SqlDataAdapter("room_ViewAllInRoomDaySettings", DBConnections.sqlcon);
                    sda.SelectCommand.CommandType = CommandType.StoredProcedure;
                    sda.Fill(dtable);
               
            }
            catch (Exception x)
            {
                MessageBox.Show(x.ToString());
            }
            finally
            {
                sqlcon.Close();
            }

            return dtable;
        }

        /// <summary>
        /// Reports whether room_DuplicationName returns anything for the name. Any first-column
        /// value, DBNull included, counts as a duplicate; only an empty result gives false.
        /// </summary>
        public bool CheckDuplicateRoomName(string pRoomName)
        {
            bool bretval = false;
            try
            {
                    if (DBConnections.sqlcon.State == ConnectionState.Closed) DBConnections.sqlcon.Open();

                    SqlCommand cmd = new SqlCommand("room_DuplicationName", DBConnections.sqlcon);
                    cmd.CommandType = CommandType.StoredProcedure;
                    SqlParameter para = new SqlParameter();

                    para = cmd.Parameters.Add("@room_name", SqlDbType.VarChar);
                    para.Value = pRoomName;

                    object obj = cmd.ExecuteScalar();

                    // On an error the method also returns false, the same answer as for an unused
                    // name.
                    if (obj == null)
                        bretval = false;
                    else
                        bretval = true;
               
            }
            catch (Exception x)
            {
                MessageBox.Show(x.ToString());
            }
            finally
            {
                sqlcon.Close();
            }
            return bretval;
        }

        /// <summary>
        /// Asks AllotmentCheck about one room and parses its scalar result as a bool.
        /// </summary>
        public bool CheckAllotment(string pRoomId)
        {
            bool bretval = false;
            try
            {
                if (DBConnections.sqlcon.State == ConnectionState.Closed) DBConnections.sqlcon.Open();

                    SqlCommand cmd = new SqlCommand("AllotmentCheck", DBConnections.sqlcon);
                    cmd.CommandType = CommandType.StoredProcedure;
                    SqlParameter para = new SqlParameter();

                    para = cmd.Parameters.Add("@room_id", SqlDbType.VarChar);
                    para.Value = pRoomId;

                    object obj = cmd.ExecuteScalar();

                    // bool.Parse accepts only the text True or False, ignoring case and
                    // surrounding spaces. A bit value of true gives "True" and so true. A numeric
                    // 1 gives "1", which throws FormatException, and the method returns false
                    // after the dialog. No row gives null and a NullReferenceException, which also
                    // ends in false.
                    bretval = bool.Parse(obj.ToString());
                
            }
            catch (Exception x)
            {
                MessageBox.Show(x.ToString());
            }
            finally
            {
                sqlcon.Close();
            }
            return bretval;
        }

        /// <summary>
        /// Returns the rows of room_ViewAllClasses as a DataTable, which is empty on error.
        /// </summary>
        public DataTable RoomViewAllClasses()
        { 
            
            DataTable dtable = new DataTable();

            try
            {
                    if (DBConnections.sqlcon.State == ConnectionState.Closed) DBConnections.sqlcon.Open();
                    SqlDataAdapter sda = new SqlDataAdapter("room_ViewAllClasses", DBConnections.sqlcon);
                    sda.SelectCommand.CommandType = CommandType.StoredProcedure;
                    sda.Fill(dtable);
            }
            catch (Exception x)
            {
                MessageBox.Show(x.ToString());
            }
            finally
            {
                sqlcon.Close();
            }
            return dtable;
        }


        public string MaxOfRoomId()
        {
            string strRoomId = "";
            try
            {
                if (DBConnections.sqlcon.State == ConnectionState.Closed) 
                    DBConnections.sqlcon.Open();

                    SqlCommand cmd = new SqlCommand("room_MaxRoomId", DBConnections.sqlcon);
                    cmd.CommandType = CommandType.StoredProcedure;
                    // With no row, ExecuteScalar returns null and ToString throws, so "" is
                    // returned after the dialog. A NULL value is DBNull and becomes "" without a
                    // dialog.
                    strRoomId = cmd.ExecuteScalar().ToString();
                
            }
            catch (Exception x)
            {
                MessageBox.Show(x.ToString());
            }
            finally
            {
                sqlcon.Close();
            }
            return strRoomId;
        }

        /// <summary>
        /// Fills the table from room_ViewAllRoom and takes no argument to filter by.
        /// </summary>
        public DataTable RoomViewAllByClass()
        {
            DataTable dt = new DataTable();

            try
            {
                if (DBConnections.sqlcon.State == ConnectionState.Closed) DBConnections.sqlcon.Open();

                    SqlDataAdapter sda = new SqlDataAdapter("room_ViewAllRoom", DBConnections.sqlcon);
                    sda.SelectCommand.CommandType = CommandType.StoredProcedure;
                    sda.Fill(dt);
                
            }
            catch (Exception x)
            {
                MessageBox.Show(x.ToString());
            }
            finally
            {
                // Qualified here, but it is the same static connection the other methods close
                // through sqlcon.
                DBConnections.sqlcon.Close();
            }

            return dt;
        }

    }
}
