/*
 * Runs the subject_period_settings stored procedures to add, edit, delete, read and list subject
 * period rows. It also deletes, lists and totals them by room. Each method uses the sqlcon
 * connection inherited from DBConnections, opens it only when it is closed, and closes it in
 * finally, so every call leaves it closed. Exceptions are shown in a MessageBox and swallowed, so
 * a failed call returns a default value: an info object with constructor defaults, an empty
 * DataTable, an empty string or 0. Methods keyed by room pass @room_id instead of
 * @subject_period_id, so they act on whatever rows the procedure matches for that room.
 */
using System;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data;

namespace SchoolTimeTable
{
    class SubjectPeriodSettingsSP : DBConnections
    {
        #region Add
        /// <summary>
        /// Binds all five fields, Description included, as parameters of
        /// subject_period_settings_Add; the subject period id comes from the caller's object.
        /// </summary>
        public void SubjectPeriodSettingsAdd(SubjectPeriodSettingsInfo subjectperiodsettingsinfo)
        {
            try
            {
                // Opening only when closed avoids an InvalidOperationException from opening a
                // connection that is already open.
                if (sqlcon.State == ConnectionState.Closed)
                    sqlcon.Open();
                SqlCommand cmd = new SqlCommand("subject_period_settings_Add", sqlcon);
                cmd.CommandType = CommandType.StoredProcedure;
                SqlParameter p = new SqlParameter();
                // Each VarChar parameter is added without a length, so ADO.NET infers its size
                // from the value assigned.
                p = cmd.Parameters.Add("@subject_period_id", SqlDbType.VarChar);
                p.Value = subjectperiodsettingsinfo.SubjectPeriodId;
                p = cmd.Parameters.Add("@room_id", SqlDbType.VarChar);
                p.Value = subjectperiodsettingsinfo.RoomId;
                p = cmd.Parameters.Add("@subject_id", SqlDbType.VarChar);
                p.Value = subjectperiodsettingsinfo.SubjectId;
                p = cmd.Parameters.Add("@no_of_periods", SqlDbType.Int);
                p.Value = subjectperiodsettingsinfo.NoOfPeriods;
                p = cmd.Parameters.Add("@description", SqlDbType.VarChar);
                p.Value = subjectperiodsettingsinfo.Description;
                cmd.ExecuteNonQuery();
            }
            catch (Exception err)
            {
                // The error reaches the user only; the caller cannot tell that the row was not
                // saved.
                MessageBox.Show(err.ToString());
            }
            finally
            {
                // Runs whether or not the command threw, returning the shared connection to the
                // closed state the next method expects.
                sqlcon.Close();
            }
        }
        #endregion
        

        #region Edit
        /// <summary>
        /// Binds the same five parameters as SubjectPeriodSettingsAdd and differs only in the
        /// procedure it runs.
        /// </summary>
        public void SubjectPeriodSettingsEdit(SubjectPeriodSettingsInfo subjectperiodsettingsinfo)
        {
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                    sqlcon.Open();
                SqlCommand cmd = new SqlCommand("subject_period_settings_Edit", sqlcon);
                cmd.CommandType = CommandType.StoredProcedure;
                SqlParameter p = new SqlParameter();
                p = cmd.Parameters.Add("@subject_period_id", SqlDbType.VarChar);
                p.Value = subjectperiodsettingsinfo.SubjectPeriodId;
                p = cmd.Parameters.Add("@room_id", SqlDbType.VarChar);
                p.Value = subjectperiodsettingsinfo.RoomId;
                p = cmd.Parameters.Add("@subject_id", SqlDbType.VarChar);
                p.Value = subjectperiodsettingsinfo.SubjectId;
                p = cmd.Parameters.Add("@no_of_periods", SqlDbType.Int);
                p.Value = subjectperiodsettingsinfo.NoOfPeriods;
                p = cmd.Parameters.Add("@description", SqlDbType.VarChar);
                p.Value = subjectperiodsettingsinfo.Description;
                // The affected row count is ignored, so an id that matches nothing passes
                // silently.
                cmd.ExecuteNonQuery();
            }
            catch (Exception err)
            {
                MessageBox.Show(err.ToString());
            }
            finally
            {
                sqlcon.Close();
            }
            
        }
        #endregion

        #region Delete
        /// <summary>
        /// Deletes by subject period id alone; a missing id is not reported.
        /// </summary>
        public void SubjectPeriodSettingsDelete(String pSubjectPeriodId)
        {
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                    sqlcon.Open();
                SqlCommand cmd = new SqlCommand("subject_period_settings_Delete", sqlcon);
                cmd.CommandType = CommandType.StoredProcedure;
                SqlParameter p = new SqlParameter();
                p = cmd.Parameters.Add("@subject_period_id", SqlDbType.VarChar);
                p.Value = pSubjectPeriodId;
                cmd.ExecuteNonQuery();
            }
            catch (Exception err)
            {
                MessageBox.Show(err.ToString());
            }
            finally
            {
                sqlcon.Close();
            }
        }

        /// <summary>
        /// Keyed by room instead of by id, so one call can remove any number of rows, including
        /// none, and no count is returned.
        /// </summary>
        public void SubjectPeriodSettingsDeleteByRoomId(String pRoomId)
        {
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                    sqlcon.Open();
                SqlCommand cmd = new SqlCommand("subject_period_settings_DeleteByRoomId", sqlcon);
                cmd.CommandType = CommandType.StoredProcedure;
                SqlParameter p = new SqlParameter();
                p = cmd.Parameters.Add("@room_id", SqlDbType.VarChar);
                p.Value = pRoomId;
                cmd.ExecuteNonQuery();
            }
            catch (Exception err)
            {
                MessageBox.Show(err.ToString());
            }
            finally
            {
                sqlcon.Close();
            }
        }
        #endregion

        #region View
        /// <summary>
        /// Returns a new info object filled from the reader; if no row matches, the loop is skipped
        /// and every field keeps its constructor default.
        /// </summary>
        public SubjectPeriodSettingsInfo SubjectPeriodSettingsView(String pSubjectPeriodId)
        {
            SubjectPeriodSettingsInfo subjectperiodsettingsinfo = new SubjectPeriodSettingsInfo();
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                    sqlcon.Open();
                SqlCommand cmd = new SqlCommand("subject_period_settings_View", sqlcon);
                cmd.CommandType = CommandType.StoredProcedure;
                SqlParameter p = new SqlParameter();
                p = cmd.Parameters.Add("@subject_period_id", SqlDbType.VarChar);
                p.Value = pSubjectPeriodId;
                SqlDataReader dr = cmd.ExecuteReader();
                // Each row overwrites the previous values, so when several rows come back the last
                // one wins.
                while (dr.Read())
                {
                    // Columns are read by the names the procedure gives them; a missing name
                    // throws IndexOutOfRangeException, which the catch reports before the object
                    // is returned.
                    subjectperiodsettingsinfo.SubjectPeriodId = dr["Subject Period Id"].ToString();
                    subjectperiodsettingsinfo.RoomId = dr["Room Id"].ToString();
                    subjectperiodsettingsinfo.SubjectId = dr["Subject Id"].ToString();
                    // A NULL count becomes an empty string, which int.Parse rejects with
                    // FormatException; the returned object then holds only the fields set before
                    // this line and keeps its default Description.
                    subjectperiodsettingsinfo.NoOfPeriods = int.Parse(dr["No Of Periods"].ToString());
                    subjectperiodsettingsinfo.Description = dr["Description"].ToString();
                }
                dr.Close();
            }
            catch (Exception err)
            {
                MessageBox.Show(err.ToString());
            }
            finally
            {
                sqlcon.Close();
            }
            return subjectperiodsettingsinfo;
        }
        #endregion

        #region View-All
        /// <summary>
        /// Returns every column the procedure yields; after a failure the caller gets an empty
        /// table rather than null.
        /// </summary>
        public DataTable SubjectPeriodSettingsViewAll()
        {
            DataTable dt = new DataTable();
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                    sqlcon.Open();
                // The adapter is built from the procedure name, and its select command is then
                // switched to stored-procedure mode so the name is not run as plain SQL text.
                SqlDataAdapter cmd = new SqlDataAdapter("subject_period_settings_ViewAll", sqlcon);
                cmd.SelectCommand.CommandType = CommandType.StoredProcedure;
                cmd.Fill(dt);
            }
            catch (Exception err)
            {
                MessageBox.Show(err.ToString());
            }
            finally
            {
                sqlcon.Close();
            }
            return dt;
        }
        #endregion

        #region MaxOfId
        /// <summary>
        /// A NULL scalar becomes "" through DBNull.ToString, and no result set makes ToString throw
        /// inside the try, so in both cases the initial empty string is returned.
        /// </summary>
        public String MaxOfSubjectPeriodId()
        {
            String pMaxOfId = "";
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                    sqlcon.Open();
                SqlCommand cmd = new SqlCommand("subject_period_settings_MaxSubjectPeriodId", sqlcon);
                cmd.CommandType = CommandType.StoredProcedure;
                pMaxOfId = cmd.ExecuteScalar().ToString();
            }
            catch (Exception err)
            {
                MessageBox.Show(err.ToString());
            }
            finally
            {
                sqlcon.Close();
            }
            return pMaxOfId;
        }
        #endregion



        #region ViewByRoomId
        public DataTable SubjectPeriodSettingsViewByRoomId(string pRoomId)
        {
            DataTable dt = new DataTable();
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                    sqlcon.Open();
                SqlCommand cmd = new SqlCommand("subject_period_settings_ViewByRoomID", sqlcon);
                cmd.CommandType = CommandType.StoredProcedure;
                // Parameters.Add returns the new parameter, so its value is set in the same
                // statement.
                cmd.Parameters.Add("@room_id", SqlDbType.VarChar).Value = pRoomId;
                SqlDataAdapter da = new SqlDataAdapter(cmd);
                da.Fill(dt);
            }
            catch (Exception err)
            {
                MessageBox.Show(err.ToString());
            }
            finally
            {
                sqlcon.Close();
            }
            return dt;
        }
        #endregion

        #region ViewSumOfPeriodsByRoomID
        /// <summary>
        /// Returns the room's period total from ViewSubjectPeriodSumOfPeriodsByRoomID as an int,
        /// starting from 0.
        /// </summary>
        public int ViewSubjectPeriodSumOfPeriodsByRoomID(string pRoomId)
        {
            int count = 0;
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlCommand cmd = new SqlCommand("ViewSubjectPeriodSumOfPeriodsByRoomID", sqlcon);
                cmd.CommandType = CommandType.StoredProcedure;
                SqlParameter p = new SqlParameter();
                p = cmd.Parameters.Add("@room_id", SqlDbType.VarChar);
                p.Value = pRoomId;

                // A NULL scalar is skipped, so count stays 0 rather than int.Parse throwing on the
                // empty string DBNull.ToString would produce.
                if (cmd.ExecuteScalar() != DBNull.Value)
                {
                    count = int.Parse(cmd.ExecuteScalar().ToString());
                }

                cmd.ExecuteNonQuery();
            }
            catch (Exception err)
            {
                MessageBox.Show(err.ToString());
            }
            finally
            {
                sqlcon.Close();
            }
            return count;
        }
        #endregion

    }
}
