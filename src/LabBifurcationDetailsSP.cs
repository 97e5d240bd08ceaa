/*
 * Wraps the stored procedures for lab bifurcation detail rows: add, edit, delete by detail id or
 * by master id, read one row, read all rows of a master, read every row, and fetch the largest
 * detail id. Every method uses the inherited connection sqlcon in the same way. It opens the
 * connection only if it is closed, runs one command, shows any exception in a message box instead
 * of rethrowing, and closes the connection in finally. So no call leaves the connection open, and
 * a failed call returns normally with its default result.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
namespace SchoolTimeTable
{
    /// <summary>
    /// Inherits sqlcon from DBConnections, so all instances built from that base share its
    /// connection setup, and each method here opens and closes sqlcon itself.
    /// </summary>
    class LabBifurcationDetailsSP : DBConnections
    {
        public void LabBifurcationDetailsAdd(LabBifurcationDetailsInfo labbifurcationdetailsinfo)
        {
            try
            {
                // Opening only when Closed avoids an InvalidOperationException from calling Open
                // on a connection that is already open.
                if (sqlcon.State == ConnectionState.Closed) sqlcon.Open();
                SqlCommand sqlcmd = new SqlCommand("lab_bifurcation_details_Add", sqlcon);
                sqlcmd.CommandType = CommandType.StoredProcedure;
                SqlParameter sqlParam = new SqlParameter();

                // Every parameter is sent as VarChar, so ids travel as strings and the stored
                // procedure must accept or convert them.
                sqlParam = sqlcmd.Parameters.Add("@bifurcation_details_id", SqlDbType.VarChar);
                sqlParam.Value = labbifurcationdetailsinfo.BifurcationDetailsId;
                sqlParam = sqlcmd.Parameters.Add("@bifurcation_master_id", SqlDbType.VarChar);
                sqlParam.Value = labbifurcationdetailsinfo.BifurcationMasterId;
                sqlParam = sqlcmd.Parameters.Add("@lab_division_id", SqlDbType.VarChar);
                sqlParam.Value = labbifurcationdetailsinfo.LabDivisionId;
                sqlParam = sqlcmd.Parameters.Add("@subject_id", SqlDbType.VarChar);
                sqlParam.Value = labbifurcationdetailsinfo.SubjectId;
                sqlParam = sqlcmd.Parameters.Add("@teacher_id", SqlDbType.VarChar);
                sqlParam.Value = labbifurcationdetailsinfo.TeacherId;
                sqlParam = sqlcmd.Parameters.Add("@description", SqlDbType.VarChar);
                sqlParam.Value = labbifurcationdetailsinfo.Description;

                // No row count is checked, so an insert that affects zero rows looks the same to
                // the caller as one that succeeds.
                sqlcmd.ExecuteNonQuery();
            }
            catch(Exception e)
            {
                // The exception is swallowed after it is shown, so callers get no signal that the
                // add failed and carry on as if it worked.
                MessageBox.Show(e.ToString());
            }
            finally
            {
                sqlcon.Close();
            }
        }
        /// <summary>
        /// Sends the same six parameters as the add; which row changes is decided inside the
        /// procedure, presumably by the detail id.
        /// </summary>
        public void LabBifurcationDetailsEdit(LabBifurcationDetailsInfo labbifurcationdetailsinfo)
        {
            try
            {
                if (sqlcon.State == ConnectionState.Closed) sqlcon.Open();
                SqlCommand sqlcmd = new SqlCommand("lab_bifurcation_details_Edit", sqlcon);
                sqlcmd.CommandType = CommandType.StoredProcedure;
                SqlParameter sqlParam = new SqlParameter();

                sqlParam = sqlcmd.Parameters.Add("@bifurcation_details_id", SqlDbType.VarChar);
                sqlParam.Value = labbifurcationdetailsinfo.BifurcationDetailsId;
                sqlParam = sqlcmd.Parameters.Add("@bifurcation_master_id", SqlDbType.VarChar);
                sqlParam.Value = labbifurcationdetailsinfo.BifurcationMasterId;
                sqlParam = sqlcmd.Parameters.Add("@lab_division_id", SqlDbType.VarChar);
                sqlParam.Value = labbifurcationdetailsinfo.LabDivisionId;
                sqlParam = sqlcmd.Parameters.Add("@subject_id", SqlDbType.VarChar);
                sqlParam.Value = labbifurcationdetailsinfo.SubjectId;
                sqlParam = sqlcmd.Parameters.Add("@teacher_id", SqlDbType.VarChar);
                sqlParam.Value = labbifurcationdetailsinfo.TeacherId;
                sqlParam = sqlcmd.Parameters.Add("@description", SqlDbType.VarChar);
                sqlParam.Value = labbifurcationdetailsinfo.Description;

                sqlcmd.ExecuteNonQuery();

            }
            catch (Exception e)
            {
                MessageBox.Show(e.ToString());
            }
            finally
            {
                sqlcon.Close();
            }
        }
        /// <summary>
        /// Removes one detail row by its id; an id that matches nothing still completes without
        /// error from this code.
        /// </summary>
        public void LabBifurcationDetailsDelete(string pBifurcationDetailsId)
        {
            try
            {
                if (sqlcon.State == ConnectionState.Closed) sqlcon.Open();
                SqlCommand sqlcmd = new SqlCommand("lab_bifurcation_details_Delete", sqlcon);
                sqlcmd.CommandType = CommandType.StoredProcedure;
                SqlParameter sqlParam = new SqlParameter();

                sqlParam = sqlcmd.Parameters.Add("@bifurcation_details_id", SqlDbType.VarChar);
                sqlParam.Value = pBifurcationDetailsId;

                sqlcmd.ExecuteNonQuery();

            }
            catch (Exception e)
            {
                MessageBox.Show(e.ToString());
            }
            finally
            {
                sqlcon.Close();
            }
        }
        /// <summary>
        /// Deletes by master id rather than detail id, so one call can remove every detail row
        /// under that master.
        /// </summary>
        public void LabBifurcationDetailsDeleteByMasterId(string pBifurcationMasterId)
        {
            try
            {
                if (sqlcon.State == ConnectionState.Closed) sqlcon.Open();
                SqlCommand sqlcmd = new SqlCommand("lab_bifurcation_details_DeleteByMasterID", sqlcon);
                sqlcmd.CommandType = CommandType.StoredProcedure;
                SqlParameter sqlParam = new SqlParameter();

                sqlParam = sqlcmd.Parameters.Add("@bifurcation_master_id", SqlDbType.VarChar);
                sqlParam.Value = pBifurcationMasterId;

                sqlcmd.ExecuteNonQuery();

            }
            catch (Exception e)
            {
                MessageBox.Show(e.ToString());
            }
            finally
            {
                sqlcon.Close();
            }
        }
        /// <summary>
        /// Returns a new info object even when nothing is found or an error occurs, so callers
        /// cannot tell a missing row from a real one by null.
        /// </summary>
        public LabBifurcationDetailsInfo LabBifurcationDetailsView(string pBifurcationDetailsId)
        {
            LabBifurcationDetailsInfo labbifurcationdetailsinfo = new LabBifurcationDetailsInfo();
            try
            {
                if (sqlcon.State == ConnectionState.Closed) sqlcon.Open();
                SqlCommand sqlcmd = new SqlCommand("lab_bifurcation_details_View", sqlcon);
                sqlcmd.CommandType = CommandType.StoredProcedure;
                SqlParameter sqlParam = new SqlParameter();

                sqlParam = sqlcmd.Parameters.Add("@bifurcation_details_id", SqlDbType.VarChar);
                sqlParam.Value = pBifurcationDetailsId;

                SqlDataReader dr = sqlcmd.ExecuteReader();

                // Each row read overwrites the same object, so if the procedure returns several
                // rows the last one wins.
                while (dr.Read())
                {
                    // The column names contain spaces and must match the aliases in the View
                    // procedure's result set exactly, or the indexer throws and the message box
                    // shows it.
                    labbifurcationdetailsinfo.BifurcationDetailsId = dr["Bifurcation Details Id"].ToString();
                    labbifurcationdetailsinfo.BifurcationMasterId = dr["Bifurcation Master Id"].ToString();
                    labbifurcationdetailsinfo.LabDivisionId = dr["Lab Division Id"].ToString();
                    labbifurcationdetailsinfo.SubjectId = dr["Subject Id"].ToString();
                    labbifurcationdetailsinfo.TeacherId = dr["Teacher Id"].ToString();
                    labbifurcationdetailsinfo.Description = dr["Description"].ToString();

                }
                // The reader is closed here on success, and the finally block closes the
                // connection whether or not the read succeeded.
                dr.Close();

            }
            catch (Exception e)
            {
                MessageBox.Show(e.ToString());
            }
            finally
            {
                sqlcon.Close();
            }
            return labbifurcationdetailsinfo;
        }
        public DataTable LabBifurcationDetailsViewByMasterId(string pBifurcationMasterId)
        {
            // Created before the try so that an empty table, not null, comes back when the query
            // fails.
            DataTable dt = new DataTable();
            try
            {
                if (sqlcon.State == ConnectionState.Closed) sqlcon.Open();

                // The procedure name follows a different pattern from the others in this class, so
                // renaming procedures must update this string separately.
                SqlDataAdapter da = new SqlDataAdapter("ViewAllLabBifurcationDetailsByMasterId", sqlcon);

                da.SelectCommand.CommandType = CommandType.StoredProcedure;
                da.SelectCommand.Parameters.Add("@bifurcation_master_id", SqlDbType.VarChar).Value = pBifurcationMasterId;
                // Because the connection was opened above, Fill leaves it open, and the finally
                // block is what closes it.
                da.Fill(dt);

            }
            catch (Exception e)
            {
                MessageBox.Show(e.ToString());
            }
            finally
            {

                sqlcon.Close();
            }
            return dt;
        }
        /// <summary>
        /// Loads every detail row in one table; on failure the caller receives an empty table with
        /// no columns.
        /// </summary>
        public DataTable LabBifurcationDetailsViewAll()
        {
            DataTable dt = new DataTable();
            try
            {
                if (sqlcon.State == ConnectionState.Closed) sqlcon.Open();

                SqlDataAdapter da = new SqlDataAdapter("lab_bifurcation_details_ViewAll", sqlcon);

                da.SelectCommand.CommandType = CommandType.StoredProcedure;
                da.Fill(dt);

            }
            catch (Exception e)
            {
                MessageBox.Show(e.ToString());
            }
            finally
            {

                sqlcon.Close();
            }
            return dt;
        }
        /// <summary>
        /// Id stays "" if the call fails, so callers must handle an empty string rather than a
        /// number.
        /// </summary>
        public string MaxOfBifurcationDetailsId()
        {
            string Id = "";
            try
            {
                if (sqlcon.State == ConnectionState.Closed) sqlcon.Open();
                SqlCommand sqlcmd = new SqlCommand("lab_bifurcation_details_MaxBifurcationDetailsId", sqlcon);
                sqlcmd.CommandType = CommandType.StoredProcedure;

                // If the procedure returns no row, ExecuteScalar yields null and ToString throws.
                // The throw is caught, and "" is returned. A SQL NULL instead comes back as
                // DBNull, whose ToString is "".
                Id = sqlcmd.ExecuteScalar().ToString();

            }
            catch (Exception e)
            {
                MessageBox.Show(e.ToString());
            }
            finally
            {
                sqlcon.Close();
            }
            return Id;

        }
    }
}
