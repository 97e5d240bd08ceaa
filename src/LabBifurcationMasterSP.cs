/*
 * Runs the lab_bifurcation_master stored procedures to add, edit, delete, read and list lab
 * bifurcation rows, and reads two scalar results: the highest id and a per-division period total.
 * Each method uses the sqlcon connection inherited from DBConnections, opens it only when it is
 * closed, and closes it in finally, so every call leaves it closed. Errors are caught and shown in
 * a MessageBox with the full exception text, then not rethrown. A failed call therefore returns a
 * default value instead: nothing for the writes, an info object with constructor defaults, an
 * empty DataTable, an empty string or 0.
 */
using System;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data;

namespace SchoolTimeTable
{
    class LabBifurcationMasterSP : DBConnections
    {
        #region Add
        /// <summary>
        /// Binds all four fields of the info object as parameters of lab_bifurcation_master_Add;
        /// the id is read from the caller's object, so this method generates none.
        /// </summary>
        public void LabBifurcationMasterAdd(LabBifurcationMasterInfo labbifurcationmasterinfo)
        {
            try
            {
                // Opening only when closed avoids calling Open on a connection that is already
                // open, which throws InvalidOperationException.
                if (sqlcon.State == ConnectionState.Closed)
                    sqlcon.Open();
                SqlCommand cmd = new SqlCommand("lab_bifurcation_master_Add", sqlcon);
                cmd.CommandType = CommandType.StoredProcedure;
                SqlParameter p = new SqlParameter();
                p = cmd.Parameters.Add("@bifurcation_master_id", SqlDbType.VarChar);
                p.Value = labbifurcationmasterinfo.BifurcationMasterId;
                p = cmd.Parameters.Add("@division_id", SqlDbType.VarChar);
                p.Value = labbifurcationmasterinfo.DivisionId;
                // Parameters are matched to the procedure by name, so each name here must equal
                // the procedure's declared name exactly, whatever the property is called.
                p = cmd.Parameters.Add("@continous_periods", SqlDbType.Int);
                p.Value = labbifurcationmasterinfo.ContinuousPeriods;
                p = cmd.Parameters.Add("@no_of_periods", SqlDbType.Int);
                p.Value = labbifurcationmasterinfo.NoOfPeriods;
                cmd.ExecuteNonQuery();
            }
            catch (Exception err)
            {
                // The user sees the error, but the caller gets no signal that the insert failed
                // and carries on.
                MessageBox.Show(err.ToString());
            }
            finally
            {
                // Runs on success and on failure, so the shared connection is closed again before
                // the next method opens it.
                sqlcon.Close();
            }
        }
        #endregion


        #region Edit
        /// <summary>
        /// Binds the same four parameters as LabBifurcationMasterAdd and differs only in the
        /// procedure it runs.
        /// </summary>
        public void LabBifurcationMasterEdit(LabBifurcationMasterInfo labbifurcationmasterinfo)
        {
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                    sqlcon.Open();
                SqlCommand cmd = new SqlCommand("lab_bifurcation_master_Edit", sqlcon);
                cmd.CommandType = CommandType.StoredProcedure;
                SqlParameter p = new SqlParameter();
                p = cmd.Parameters.Add("@bifurcation_master_id", SqlDbType.VarChar);
                p.Value = labbifurcationmasterinfo.BifurcationMasterId;
                p = cmd.Parameters.Add("@division_id", SqlDbType.VarChar);
                p.Value = labbifurcationmasterinfo.DivisionId;
                p = cmd.Parameters.Add("@continous_periods", SqlDbType.Int);
                p.Value = labbifurcationmasterinfo.ContinuousPeriods;
                p = cmd.Parameters.Add("@no_of_periods", SqlDbType.Int);
                p.Value = labbifurcationmasterinfo.NoOfPeriods;
                // The affected row count is discarded, so an id that matches no row gives no error
                // or message.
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
        /// Passes only the id; as with the edit, a missing id goes unreported.
        /// </summary>
        public void LabBifurcationMasterDelete(String pBifurcationMasterId)
        {
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                    sqlcon.Open();
                SqlCommand cmd = new SqlCommand("lab_bifurcation_master_Delete", sqlcon);
                cmd.CommandType = CommandType.StoredProcedure;
                SqlParameter p = new SqlParameter();
                p = cmd.Parameters.Add("@bifurcation_master_id", SqlDbType.VarChar);
                p.Value = pBifurcationMasterId;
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
        /// Returns a new info object filled from the reader; when the id matches no row the loop
        /// never runs and the object keeps its constructor defaults.
        /// </summary>
        public LabBifurcationMasterInfo LabBifurcationMasterView(String pBifurcationMasterId)
        {
            LabBifurcationMasterInfo labbifurcationmasterinfo = new LabBifurcationMasterInfo();
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                    sqlcon.Open();
                SqlCommand cmd = new SqlCommand("lab_bifurcation_master_View", sqlcon);
                cmd.CommandType = CommandType.StoredProcedure;
                SqlParameter p = new SqlParameter();
                p = cmd.Parameters.Add("@bifurcation_master_id", SqlDbType.VarChar);
                p.Value = pBifurcationMasterId;
                SqlDataReader dr = cmd.ExecuteReader();
                // Each row overwrites the values of the one before, so if several rows come back
                // the last one wins.
                while (dr.Read())
                {
                    // Columns are looked up by the names the procedure returns; a missing name
                    // throws IndexOutOfRangeException, which the catch turns into a message and a
                    // blank object.
                    labbifurcationmasterinfo.BifurcationMasterId = dr["Bifucation Master ID"].ToString();
                    labbifurcationmasterinfo.DivisionId = dr["Division ID"].ToString();
                    // A NULL column gives an empty string, which int.Parse rejects with
                    // FormatException; the object is then returned with only the fields assigned
                    // before this line.
                    labbifurcationmasterinfo.ContinuousPeriods = int.Parse(dr["Continous Periods"].ToString());
                    labbifurcationmasterinfo.NoOfPeriods = int.Parse(dr["No of Periods"].ToString());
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
            return labbifurcationmasterinfo;
        }
        #endregion

        #region View-All
        /// <summary>
        /// Returns whatever columns the procedure yields; on failure the table is empty rather than
        /// null, so callers can bind it without a null check.
        /// </summary>
        public DataTable LabBifurcationMasterViewAll()
        {
            DataTable dt = new DataTable();
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                    sqlcon.Open();
                SqlDataAdapter cmd = new SqlDataAdapter("lab_bifurcation_master_ViewAll", sqlcon);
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
        /// Returns the scalar as text: a NULL scalar becomes "" through DBNull.ToString, and no
        /// result set makes ToString throw inside the try, so both cases return the initial empty
        /// string.
        /// </summary>
        public String MaxOfBifurcationMasterId()
        {
            String pMaxOfId = "";
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                    sqlcon.Open();
                SqlCommand cmd = new SqlCommand("lab_bifurcation_master_MaxBifurcationMasterId", sqlcon);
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

        #region ViewSumOfTotalPeriodsByDivisionId
        /// <summary>
        /// Returns the division's total from ViewSumOfLabperiodsByDivision as an int, starting from
        /// 0.
        /// </summary>
        public int ViewSumOfTotalPeriodsByDivisionId(string pDivisionId)
        {
            int count = 0;
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlCommand cmd = new SqlCommand("ViewSumOfLabperiodsByDivision", sqlcon);
                cmd.CommandType = CommandType.StoredProcedure;
                SqlParameter p = new SqlParameter();
                p = cmd.Parameters.Add("@division_id", SqlDbType.VarChar);
                p.Value = pDivisionId;

                // A NULL scalar is skipped, so count stays 0 instead of int.Parse failing on the
                // empty string that DBNull.ToString would give.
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
