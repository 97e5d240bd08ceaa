/*
 * Reads and writes combined-entry details rows through stored procedures on DBConnections.sqlcon,
 * whose database path is rebuilt from SchoolInfo._schoolId on each read, so every call works on
 * the school current at that moment. No exception reaches a caller: each method catches it, shows
 * it in a message box and returns what it had, which is an empty table, a blank info object or an
 * empty string. An empty result therefore does not tell a caller whether the data was missing or
 * the call failed.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace SchoolTimeTable
{
    /// <summary>
    /// Data access for combined entries: one teacher taking one subject with several classes
    /// together. The classes of one entry share its combined master id; each has a details row, and
    /// its allotment carries that row's id. Each method opens sqlcon only if it is closed and
    /// always closes it in finally.
    /// </summary>
    class CombinedTeacherClassDetailsSP : DBConnections
    {
        /// <summary>
        /// Sends the three ids of the info object as VarChar parameters to
        /// combined_teacher_class_details_Add; nothing is returned, so the caller gets no sign of
        /// success.
        /// </summary>
        public void CombinedTeacherClassDetailsAdd(CombinedTeacherClassDetailsInfo combinedteacherclassdetailsinfo)
        {
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }

                SqlCommand cmd = new SqlCommand("combined_teacher_class_details_Add", sqlcon);
                cmd.CommandType = CommandType.StoredProcedure;

                SqlParameter param = new SqlParameter();
                param = cmd.Parameters.Add("@combined_details_id", SqlDbType.VarChar);
                param.Value = combinedteacherclassdetailsinfo.CombinedDetailsId;
                param = cmd.Parameters.Add("@combined_master_id", SqlDbType.VarChar);
                param.Value = combinedteacherclassdetailsinfo.CombinedMasterId;
                param = cmd.Parameters.Add("@division_id", SqlDbType.VarChar);
                param.Value = combinedteacherclassdetailsinfo.DivisionId;

                // A failure here is shown and swallowed, so a caller that goes on to add the
                // entry's other rows or its allotments does so even if this row was not stored.
                cmd.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
            finally
            {
                // Runs after success and after failure, and closes the shared static connection
                // even when it was already open before this call.
                sqlcon.Close();
            }
        }

        /// <summary>
        /// Only the details id is sent, so the rows affected are chosen by that id alone and the
        /// master id plays no part here.
        /// </summary>
        public void CombinedTeacherClassDetailsDelete(string pCombinedDetailsId)
        {
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }

                SqlCommand cmd = new SqlCommand("combined_teacher_class_details_Delete", sqlcon);
                cmd.CommandType = CommandType.StoredProcedure;

                SqlParameter param = new SqlParameter();
                param = cmd.Parameters.Add("@combined_details_id", SqlDbType.VarChar);
                param.Value = pCombinedDetailsId;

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
        /// Returns a new info object filled from the rows read: with no matching row its three
        /// properties stay null, and if several rows come back the last one read overwrites the
        /// earlier ones.
        /// </summary>
        public CombinedTeacherClassDetailsInfo CombinedTeacherClassDetailsView(string pCombinedDetailsId)
        {
            CombinedTeacherClassDetailsInfo combinedteacherclassdetailsinfo = new CombinedTeacherClassDetailsInfo();
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }

                SqlCommand cmd = new SqlCommand("combined_teacher_class_details_View", sqlcon);
                cmd.CommandType = CommandType.StoredProcedure;

                SqlParameter param = new SqlParameter();
                param = cmd.Parameters.Add("@combined_details_id", SqlDbType.VarChar);
                param.Value = pCombinedDetailsId;

                SqlDataReader dr = cmd.ExecuteReader();
                while (dr.Read())
                {
                    // Columns are read by names with spaces, which must match the procedure's
                    // result exactly; a missing column makes the indexer throw, and the catch then
                    // returns the object with whatever was set before.
                    combinedteacherclassdetailsinfo.CombinedDetailsId = dr["Combined Details Id"].ToString();
                    combinedteacherclassdetailsinfo.CombinedMasterId = dr["Combined Master Id"].ToString();
                    combinedteacherclassdetailsinfo.DivisionId = dr["Division Id"].ToString();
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
            return combinedteacherclassdetailsinfo;
        }

        // Details id, master id and division id of each class of an entry
        public DataTable CombinedTeacherClassDetailsViewByMasterId(string pCombinedMasterId)
        {
            // Created before the try, so a failure still returns an empty table rather than null
            // and callers can bind or loop over it without a null check.
            DataTable dt = new DataTable();
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }

                SqlDataAdapter da = new SqlDataAdapter("combined_teacher_class_details_ViewByMasterId", sqlcon);
                da.SelectCommand.CommandType = CommandType.StoredProcedure;

                SqlParameter param = new SqlParameter();
                param = da.SelectCommand.Parameters.Add("@combined_master_id", SqlDbType.VarChar);
                param.Value = pCombinedMasterId;
                // Fill uses the connection already opened above and adds one row per details row
                // of that master id; a master id with no rows gives a table with no rows.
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

        // Master id, teacher, subject, periods, continuous periods and classes of each entry
        public DataTable CombinedTeacherClassDetailsViewAll()
        {
            // Takes no parameters; the table is rebuilt on every call, as nothing is cached
            // between calls.
            DataTable dt = new DataTable();
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }

                SqlDataAdapter da = new SqlDataAdapter("combined_teacher_class_details_ViewAll", sqlcon);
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

        /// <summary>
        /// Returns the single value of combined_teacher_class_details_MaxDetailsId as text. A
        /// DBNull result becomes an empty string through ToString; a null result, from a procedure
        /// that returns no row, makes ToString throw, which is shown and also leaves the empty
        /// string.
        /// </summary>
        public string MaxOfCombinedDetailsId()
        {
            string strMax = "";
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }

                SqlCommand cmd = new SqlCommand("combined_teacher_class_details_MaxDetailsId", sqlcon);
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

        /// <summary>
        /// Same as MaxOfCombinedDetailsId but for master ids, with the same empty-string result on
        /// DBNull, on no row and on any error.
        /// </summary>
        public string MaxOfCombinedMasterId()
        {
            string strMax = "";
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }

                SqlCommand cmd = new SqlCommand("combined_teacher_class_details_MaxMasterId", sqlcon);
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
