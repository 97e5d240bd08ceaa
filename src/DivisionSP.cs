/*
 * Reads and writes division rows, and lists the allotments tied to a division, through stored
 * procedures on DBConnections.sqlcon, which points at the selected school's database each time it
 * is read. Add and Edit send the same five parameters, so one DivisionInfo can be filled for
 * either, and DivisionView builds such an object back from a single row. The listing methods
 * return DataTables shaped by their procedures. No method lets an exception out: each shows it in
 * a message box, closes the connection and returns an empty or partial result.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace SchoolTimeTable
{
    /// <summary>
    /// Data access for divisions, the classes of a room. Each method opens sqlcon only if it is
    /// closed and always closes it in finally.
    /// </summary>
    class DivisionSP : DBConnections
    {
        /// <summary>
        /// All five fields are sent, OrderNo as Int and the ids, name and description as VarChar; a
        /// field left unset goes out as null.
        /// </summary>
        public void DivisionAdd(DivisionInfo divisioninfo)
        {
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }

                SqlCommand cmd = new SqlCommand("division_Add", sqlcon);
                cmd.CommandType = CommandType.StoredProcedure;

                SqlParameter param = new SqlParameter();
                param = cmd.Parameters.Add("@division_id", SqlDbType.VarChar);
                param.Value = divisioninfo.DivisionId;
                param = cmd.Parameters.Add("@room_id", SqlDbType.VarChar);
                param.Value = divisioninfo.RoomId;
                param = cmd.Parameters.Add("@division_name", SqlDbType.VarChar);
                param.Value = divisioninfo.DivisionName;
                param = cmd.Parameters.Add("@order_no", SqlDbType.Int);
                param.Value = divisioninfo.OrderNo;
                param = cmd.Parameters.Add("@description", SqlDbType.VarChar);
                param.Value = divisioninfo.Description;

                cmd.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
            finally
            {
                // Closes the one static connection shared by every SP class, even when a caller
                // had opened it before this call.
                sqlcon.Close();
            }
        }

        /// <summary>
        /// Sends the same five parameters as DivisionAdd, with DivisionId naming the row; the
        /// procedure receives every field, not only the changed ones, so the object must be filled
        /// completely before the call.
        /// </summary>
        public void DivisionEdit(DivisionInfo divisioninfo)
        {
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }

                SqlCommand cmd = new SqlCommand("division_Edit", sqlcon);
                cmd.CommandType = CommandType.StoredProcedure;

                SqlParameter param = new SqlParameter();
                param = cmd.Parameters.Add("@division_id", SqlDbType.VarChar);
                param.Value = divisioninfo.DivisionId;
                param = cmd.Parameters.Add("@room_id", SqlDbType.VarChar);
                param.Value = divisioninfo.RoomId;
                param = cmd.Parameters.Add("@division_name", SqlDbType.VarChar);
                param.Value = divisioninfo.DivisionName;
                param = cmd.Parameters.Add("@order_no", SqlDbType.Int);
                param.Value = divisioninfo.OrderNo;
                param = cmd.Parameters.Add("@description", SqlDbType.VarChar);
                param.Value = divisioninfo.Description;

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

        /// <summary>
        /// Fills a new DivisionInfo from the rows read: with no row it keeps its defaults, null
        /// strings and OrderNo 0, and with several rows the last one read wins.
        /// </summary>
        public DivisionInfo DivisionView(string pDivisionId)
        {
            DivisionInfo divisioninfo = new DivisionInfo();
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }

                SqlCommand cmd = new SqlCommand("division_View", sqlcon);
                cmd.CommandType = CommandType.StoredProcedure;

                SqlParameter param = new SqlParameter();
                param = cmd.Parameters.Add("@division_id", SqlDbType.VarChar);
                param.Value = pDivisionId;

                SqlDataReader dr = cmd.ExecuteReader();
                while (dr.Read())
                {
                    divisioninfo.DivisionId = dr["Division Id"].ToString();
                    divisioninfo.RoomId = dr["Room Id"].ToString();
                    divisioninfo.DivisionName = dr["Division Name"].ToString();
                    // int.Parse throws on a DBNull Order No, whose ToString is empty, or on any
                    // text that is not an integer; for example "" gives a FormatException, the
                    // catch shows it, and the object comes back with only the id, room id and name
                    // set.
                    divisioninfo.OrderNo = int.Parse(dr["Order No"].ToString());
                    divisioninfo.Description = dr["Description"].ToString();
                }
                dr.Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
            finally
            {
                sqlcon.Close();
            }
            return divisioninfo;
        }

        // Division id, room id, division name, order number, description, in order
        public DataTable DivisionViewAll()
        {
            // Created before the try, so a failure returns an empty table rather than null.
            DataTable dt = new DataTable();
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }

                SqlDataAdapter da = new SqlDataAdapter("division_ViewAll", sqlcon);
                da.SelectCommand.CommandType = CommandType.StoredProcedure;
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

        public DataTable DivisionViewByRoomID(string pRoomId)
        {
            DataTable dt = new DataTable();
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }

                SqlDataAdapter da = new SqlDataAdapter("division_ViewByRoomID", sqlcon);
                da.SelectCommand.CommandType = CommandType.StoredProcedure;

                SqlParameter param = new SqlParameter();
                param = da.SelectCommand.Parameters.Add("@room_id", SqlDbType.VarChar);
                param.Value = pRoomId;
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

        // The next division id
        public string MaxOfDayId()
        {
            // Calls division_MaxDivisionID and returns its value as text; DBNull gives an empty
            // string, and a null result throws on ToString, is shown, and also gives an empty
            // string.
            string strMax = "";
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }

                SqlCommand cmd = new SqlCommand("division_MaxDivisionID", sqlcon);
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

        // Name and id of every division of a lab, the rooms outside the class room category
        public DataTable ViewAllLabDivisionInRoomCategoryClass()
        {
            // Takes no parameters, so which divisions are listed is decided by
            // division_ViewAllLabDivision alone; nothing is cached, so each call reads the current
            // rows.
            DataTable dt = new DataTable();
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }

                SqlDataAdapter da = new SqlDataAdapter("division_ViewAllLabDivision", sqlcon);
                da.SelectCommand.CommandType = CommandType.StoredProcedure;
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

        // Class, subject, periods and teacher of the allotments that use a lab division
        public DataTable ViewLabDivisionDetailsForAllotment(string pLabDivisionId)
        {
            // Looks up allotments by @lab_division_id; an empty table means either that no row
            // matched or that an error was shown.
            DataTable dt = new DataTable();
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }

                SqlDataAdapter da = new SqlDataAdapter("division_ViewLabDivisionDetailsForAllotment", sqlcon);
                da.SelectCommand.CommandType = CommandType.StoredProcedure;

                SqlParameter param = new SqlParameter();
                param = da.SelectCommand.Parameters.Add("@lab_division_id", SqlDbType.VarChar);
                param.Value = pLabDivisionId;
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

        // Class, subject, periods and teacher of the allotments made to a division outside the class rooms
        public DataTable ViewExtraDivisionDetailsForAllotment(string pDivisionId)
        {
            // Keyed by @division_id instead of @lab_division_id; its empty result on error and its
            // connection handling are the same as in ViewLabDivisionDetailsForAllotment.
            DataTable dt = new DataTable();
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }

                SqlDataAdapter da = new SqlDataAdapter("division_ViewExtraDivisionDetailsForAllotment", sqlcon);
                da.SelectCommand.CommandType = CommandType.StoredProcedure;

                SqlParameter param = new SqlParameter();
                param = da.SelectCommand.Parameters.Add("@division_id", SqlDbType.VarChar);
                param.Value = pDivisionId;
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
    }
}
