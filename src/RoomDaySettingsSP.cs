/*
 * Stores and reads how many periods a room has on each day, and runs related day queries keyed by
 * division, teacher or combined id. Every call goes through stored procedures on the sqlcon
 * connection inherited from DBConnections. The only writes are RoomDaySettingsAdd, one row per
 * call, and RoomDaySettingsDeleteByRoomId, which takes just a room id. Reads return DataTables
 * filled through SqlDataAdapter, or a scalar turned into a string or an int. Exceptions inside
 * each try block are caught and shown in a message box, after which the method returns its
 * default: an empty DataTable, an empty string or 0.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace SchoolTimeTable
{
    /// <summary>
    /// Data access for the periods each room has on each day. Each method opens sqlcon only if it
    /// is closed and always closes it in finally.
    /// </summary>
    class RoomDaySettingsSP : DBConnections
    {
        /// <summary>
        /// Inserts one row from the five RoomDaySettingsInfo values; the room day id comes from the
        /// caller. A null string property gives a null parameter Value, which SqlClient treats as
        /// not supplied rather than as SQL NULL.
        /// </summary>
        public void RoomDaySettingsAdd(RoomDaySettingsInfo roomdaysettingsinfo)
        {
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }

                // Procedure names are fixed strings run as stored procedures, so a misspelt name
                // only fails at run time, inside the catch.
                SqlCommand cmd = new SqlCommand("room_day_settings_Add", sqlcon);
                cmd.CommandType = CommandType.StoredProcedure;

                SqlParameter param = new SqlParameter();
                param = cmd.Parameters.Add("@room_day_id", SqlDbType.VarChar);
                param.Value = roomdaysettingsinfo.RoomDayId;
                param = cmd.Parameters.Add("@room_id", SqlDbType.VarChar);
                param.Value = roomdaysettingsinfo.RoomId;
                param = cmd.Parameters.Add("@day_id", SqlDbType.VarChar);
                param.Value = roomdaysettingsinfo.DayId;
                // NoOfPeriods is an int, so a value that was never set goes out as 0.
                param = cmd.Parameters.Add("@no_of_periods", SqlDbType.Int);
                param.Value = roomdaysettingsinfo.NoOfPeriods;
                param = cmd.Parameters.Add("@description", SqlDbType.VarChar);
                param.Value = roomdaysettingsinfo.Description;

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
        /// Makes one call with the room id alone. The affected-row count is discarded, so zero
        /// matching rows and many look the same to the caller.
        /// </summary>
        public void RoomDaySettingsDeleteByRoomId(string pRoomId)
        {
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }

                SqlCommand cmd = new SqlCommand("room_day_settings_DeleteByRoomId", sqlcon);
                cmd.CommandType = CommandType.StoredProcedure;

                SqlParameter param = new SqlParameter();
                param = cmd.Parameters.Add("@room_id", SqlDbType.VarChar);
                param.Value = pRoomId;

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

        // Room day id, room id, day id, number of periods, description
        public DataTable RoomDaySettingsViewAll()
        {
            // Created before the try, so a failed query still returns this table, empty.
            DataTable dt = new DataTable();
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }

                // With the connection already open, Fill leaves it open for the finally block to
                // close, and it builds the table's columns from the result.
                SqlDataAdapter da = new SqlDataAdapter("room_day_settings_ViewAll", sqlcon);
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

        // Day id, day name, day code, number of periods, room day id of the room's days
        public DataTable RoomDaySettingsViewByRoomId(string pRoomId)
        {
            DataTable dt = new DataTable();
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }

                // Unlike RoomDaySettingsViewAll, this read is filtered: the room id becomes the
                // only parameter of the adapter's select command.
                SqlDataAdapter da = new SqlDataAdapter("room_day_settings_ViewByRoomId", sqlcon);
                da.SelectCommand.CommandType = CommandType.StoredProcedure;

                SqlParameter param = new SqlParameter();
                // The parameter goes on da.SelectCommand because that is the command Fill runs.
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

        public string MaxOfRoomDayId()
        {
            string strMax = "";
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }

                // Takes no parameters, unlike the per-room reads.
                SqlCommand cmd = new SqlCommand("room_day_settings_MaxRoomDayID", sqlcon);
                cmd.CommandType = CommandType.StoredProcedure;

                // No row makes ExecuteScalar return null and ToString throw, so the method shows
                // the error and returns an empty string. A SQL NULL comes back as an empty string.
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

        // The periods of the room's week, the sum over its days
        public int ViewSumOfTotalPeriodsByRoomID(string pRoomId)
        {
            // Stays 0 when the query or the parse fails, so a failure reads the same as a room
            // with no periods.
            int inValue = 0;
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }

                SqlCommand cmd = new SqlCommand("room_day_settings_SumOfPeriodsByRoomID", sqlcon);
                cmd.CommandType = CommandType.StoredProcedure;

                SqlParameter param = new SqlParameter();
                param = cmd.Parameters.Add("@room_id", SqlDbType.VarChar);
                param.Value = pRoomId;

                // The scalar goes through a string to int.Parse: days of 8, 8 and 7 periods give
                // 23, which is read back as 23. A NULL result gives an empty string and a
                // FormatException. Text with a decimal point, or a value past int range, also
                // throws. Each of these ends in the message box and a return of 0.
                inValue = int.Parse(cmd.ExecuteScalar().ToString());
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
            finally
            {
                sqlcon.Close();
            }
            return inValue;
        }

        // Day id and number of periods of each of the room's days
        public DataTable ViewDayAndPeriodsByRoomID(string pRoomId)
        {
            DataTable dt = new DataTable();
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }

                // Uses the same room id parameter and Fill pattern as RoomDaySettingsViewByRoomId,
                // through a different procedure.
                SqlDataAdapter da = new SqlDataAdapter("room_day_settings_ViewDayAndPeriodsByRoomID", sqlcon);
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

        // Room day id, periods, room id and day id of each day of a class's room
        public DataTable ViewAllDaysBasedOnDivisionID(string pDivisionId)
        {
            DataTable dt = new DataTable();
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }

                // This procedure name has no room_day_settings_ prefix, and it is keyed by
                // division id instead of room id.
                SqlDataAdapter da = new SqlDataAdapter("ViewAllDaysBasedOnDivisionID", sqlcon);
                da.SelectCommand.CommandType = CommandType.StoredProcedure;

                SqlParameter param = new SqlParameter();
                // A null division id gives a null parameter Value, which SqlClient treats as not
                // supplied.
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

        // The same, the days with the most free periods of the class first
        public DataTable ViewAllDaysByDivisionIDOrderByEmptyField(string pDivisionId, string pTeacherId)
        {
            DataTable dt = new DataTable();
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }

                // Both ids go to the procedure, which decides the row order. The DataTable keeps
                // rows in the order they arrive, so row 0 is the first row the procedure sent.
                SqlDataAdapter da = new SqlDataAdapter("ViewAllDaysByDivisionIDOrderByEmptyField", sqlcon);
                da.SelectCommand.CommandType = CommandType.StoredProcedure;

                SqlParameter param = new SqlParameter();
                param = da.SelectCommand.Parameters.Add("@division_id", SqlDbType.VarChar);
                param.Value = pDivisionId;
                // A null teacher id is likewise sent as not supplied rather than as SQL NULL.
                param = da.SelectCommand.Parameters.Add("@teacher_id", SqlDbType.VarChar);
                param.Value = pTeacherId;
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

        // Period and day of each period where both the class and the teacher are free
        public DataTable ViewAllDaysByDivisionIDOrderByEmptyFieldNew(string pDivisionId, string pTeacherId)
        {
            DataTable dt = new DataTable();
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }

                // Takes the same two parameters as ViewAllDaysByDivisionIDOrderByEmptyField but
                // calls a different procedure, so the two tables need not share columns.
                SqlDataAdapter da = new SqlDataAdapter("ViewAllDaysByDivisionIDOrderByEmptyFieldNew", sqlcon);
                da.SelectCommand.CommandType = CommandType.StoredProcedure;

                SqlParameter param = new SqlParameter();
                param = da.SelectCommand.Parameters.Add("@division_id", SqlDbType.VarChar);
                param.Value = pDivisionId;
                param = da.SelectCommand.Parameters.Add("@teacher_id", SqlDbType.VarChar);
                param.Value = pTeacherId;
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

        // Day name, periods and day id of the days every class of a combined entry has
        public DataTable ViewAllDaysByCombinedMasterId(string pCombinedMasterId)
        {
            DataTable dt = new DataTable();
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }

                // Keyed by a combined master id alone, the only method here that takes one.
                SqlDataAdapter da = new SqlDataAdapter("ViewAllDaysByCombinedMasterId", sqlcon);
                da.SelectCommand.CommandType = CommandType.StoredProcedure;

                SqlParameter param = new SqlParameter();
                param = da.SelectCommand.Parameters.Add("@combined_master_id", SqlDbType.VarChar);
                param.Value = pCombinedMasterId;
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
