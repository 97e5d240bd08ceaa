/*
 * Wraps the allotment stored procedures for a Windows Forms program. Each public method opens the
 * shared sqlcon connection if it is Closed, builds one stored-procedure command with named
 * parameters, runs it, and closes the connection in its finally block. Writes (add, edit, the
 * remaining-period update and the deletes) use ExecuteNonQuery. Single-record views copy reader
 * columns into an AllotmentInfo, and lists and reports fill a new DataTable through a
 * SqlDataAdapter. Sums, charge lookups and the max ID read one scalar or the first cell. Errors
 * are not passed up: each method shows the exception in a message box and returns its default
 * value, so an empty table, an empty string, zero or a blank AllotmentInfo can mean either no data
 * or a failed call.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace SchoolTimeTable
{
    /// <summary>
    /// Derives from DBConnections, and the unqualified sqlcon used by every method comes through
    /// it. The class declares no fields of its own, so the state shared between calls is that
    /// connection and the database. A method that ran while another still had sqlcon open would
    /// close it under the first one.
    /// </summary>
    class AllotmentSP : DBConnections
    {
        /// <summary>
        /// This method is used to insert allotment details
        /// </summary>
        /// <param name="allotmentinfo">AllotmentInfo variable</param>
        public void AllotmentAdd(AllotmentInfo allotmentinfo)
        {
            // Sends one allotment to allotment_Add as twelve named parameters. With
            // CommandType.StoredProcedure, SqlClient matches parameters by name rather than
            // position, so each name below must equal the procedure's declared name, but their
            // order does not matter.
            try
            {
                // Opens only when the state is exactly Closed; a connection already Open is used
                // as it is, and the finally block closes it either way.
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }

                // The command text is the procedure name only; the next line makes the provider
                // treat it as a procedure call and not as SQL text.
                SqlCommand sqlcmd = new SqlCommand("allotment_Add", sqlcon);
                sqlcmd.CommandType = CommandType.StoredProcedure;

                SqlParameter sqlparameter = new SqlParameter();

                // The ID fields go as VarChar with no Size set, so SqlClient sizes each parameter
                // from the length of the string it is given.
                sqlparameter = sqlcmd.Parameters.Add("@allotment_id", SqlDbType.VarChar);
                sqlparameter.Value = allotmentinfo.AllotmentId;

                sqlparameter = sqlcmd.Parameters.Add("@division_id", SqlDbType.VarChar);
                sqlparameter.Value = allotmentinfo.DivisionId;

                sqlparameter = sqlcmd.Parameters.Add("@subject_id", SqlDbType.VarChar);
                sqlparameter.Value = allotmentinfo.SubjectId;

                sqlparameter = sqlcmd.Parameters.Add("@combined_details_id", SqlDbType.VarChar);
                sqlparameter.Value = allotmentinfo.CombinedDetailsId;

                sqlparameter = sqlcmd.Parameters.Add("@bifurcation_details_id", SqlDbType.VarChar);
                sqlparameter.Value = allotmentinfo.BifurcationDetailsId;

                sqlparameter = sqlcmd.Parameters.Add("@teacher_id", SqlDbType.VarChar);
                sqlparameter.Value = allotmentinfo.TeacherId;

                sqlparameter = sqlcmd.Parameters.Add("@lab_division_id", SqlDbType.VarChar);
                sqlparameter.Value = allotmentinfo.LabDivisionId;

                // Charge travels as a Bit; AllotmentView later reads it back from the Class Charge
                // column as the text True or False.
                sqlparameter = sqlcmd.Parameters.Add("@charge", SqlDbType.Bit);
                sqlparameter.Value = allotmentinfo.Charge;

                // Period counts go as Int. RemainingPeriods is taken from the caller here and is
                // not computed by this method.
                sqlparameter = sqlcmd.Parameters.Add("@no_of_periods", SqlDbType.Int);
                sqlparameter.Value = allotmentinfo.NoOfPeriods;

                sqlparameter = sqlcmd.Parameters.Add("@remaining_periods", SqlDbType.Int);
                sqlparameter.Value = allotmentinfo.RemainingPeriods;

                // The parameter keeps the spelling continous, like the property ContinousPeriods,
                // and must stay spelled as the procedure declares it.
                sqlparameter = sqlcmd.Parameters.Add("@continous_periods", SqlDbType.Int);
                sqlparameter.Value = allotmentinfo.ContinousPeriods;

                sqlparameter = sqlcmd.Parameters.Add("@description", SqlDbType.VarChar);
                sqlparameter.Value = allotmentinfo.Description;

                // The returned row count is discarded, so a call that changes nothing returns
                // exactly like one that inserts.
                sqlcmd.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                // Every failure, from opening the connection to an error raised by the procedure,
                // ends here: the message is shown and the method returns normally, so the caller
                // gets no sign that nothing was saved.
                MessageBox.Show(ex.Message.ToString());
            }
            finally
            {
                // Runs after both success and failure, so sqlcon is left closed for the next
                // method.
                sqlcon.Close();
            }
        }

        /// <summary>
        /// This method is used to Edit Allotment details
        /// </summary>
        /// <param name="allotmentinfo">AllotmentInfo variable</param>
        public void AllotmentEdit(AllotmentInfo allotmentinfo)
        {
            // Sends the same twelve parameters as AllotmentAdd, with the same names and types, to
            // allotment_Edit. The same AllotmentInfo can therefore be passed to either method, and
            // a field added to one list normally needs adding to the other.
            try
            {
                // Same open-if-Closed rule as AllotmentAdd; the finally below closes the
                // connection whether or not this method opened it.
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }

                SqlCommand sqlcmd = new SqlCommand("allotment_Edit", sqlcon);
                sqlcmd.CommandType = CommandType.StoredProcedure;

                SqlParameter sqlparameter = new SqlParameter();

                sqlparameter = sqlcmd.Parameters.Add("@allotment_id", SqlDbType.VarChar);
                sqlparameter.Value = allotmentinfo.AllotmentId;

                sqlparameter = sqlcmd.Parameters.Add("@division_id", SqlDbType.VarChar);
                sqlparameter.Value = allotmentinfo.DivisionId;

                sqlparameter = sqlcmd.Parameters.Add("@subject_id", SqlDbType.VarChar);
                sqlparameter.Value = allotmentinfo.SubjectId;

                sqlparameter = sqlcmd.Parameters.Add("@combined_details_id", SqlDbType.VarChar);
                sqlparameter.Value = allotmentinfo.CombinedDetailsId;

                sqlparameter = sqlcmd.Parameters.Add("@bifurcation_details_id", SqlDbType.VarChar);
                sqlparameter.Value = allotmentinfo.BifurcationDetailsId;

                sqlparameter = sqlcmd.Parameters.Add("@teacher_id", SqlDbType.VarChar);
                sqlparameter.Value = allotmentinfo.TeacherId;

                sqlparameter = sqlcmd.Parameters.Add("@lab_division_id", SqlDbType.VarChar);
                sqlparameter.Value = allotmentinfo.LabDivisionId;

                sqlparameter = sqlcmd.Parameters.Add("@charge", SqlDbType.Bit);
                sqlparameter.Value = allotmentinfo.Charge;

                sqlparameter = sqlcmd.Parameters.Add("@no_of_periods", SqlDbType.Int);
                sqlparameter.Value = allotmentinfo.NoOfPeriods;

                sqlparameter = sqlcmd.Parameters.Add("@remaining_periods", SqlDbType.Int);
                sqlparameter.Value = allotmentinfo.RemainingPeriods;

                sqlparameter = sqlcmd.Parameters.Add("@continous_periods", SqlDbType.Int);
                sqlparameter.Value = allotmentinfo.ContinousPeriods;

                sqlparameter = sqlcmd.Parameters.Add("@description", SqlDbType.VarChar);
                sqlparameter.Value = allotmentinfo.Description;

                // As with the insert, the affected-row count is not read, so an ID that matches
                // nothing produces no message.
                sqlcmd.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                // Only the exception message is shown; the caller's AllotmentInfo is left as it
                // was passed in.
                MessageBox.Show(ex.Message.ToString());
            }
            finally
            {
                sqlcon.Close();
            }
        }

        /// <summary>
        /// This method is used to EditRemainingPeriods in Allotment Table
        /// </summary>
        public void Allotment_EditRemainPeriods(string AllotmentID)
        {
            // Passes only the allotment ID. Any change to the remaining periods is worked out
            // inside allotment_EditRemainPeriods, so the caller supplies no count.
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }

                SqlCommand sqlcmd = new SqlCommand("allotment_EditRemainPeriods", sqlcon);
                sqlcmd.CommandType = CommandType.StoredProcedure;

                SqlParameter sqlparameter = new SqlParameter();

                // A null AllotmentID is assigned as a plain null Value here; SqlClient only sends
                // a database NULL when the value is DBNull.Value.
                sqlparameter = sqlcmd.Parameters.Add("@allotment_id", SqlDbType.VarChar);
                sqlparameter.Value = AllotmentID;

                sqlcmd.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString());
            }
            finally
            {
                sqlcon.Close();
            }
        }

        /// <summary>
        /// This method is used to Delete Allotment Using Allotment ID
        /// </summary>
        /// <param name="pAllotmentId">AllotmentId</param>
        public void AllotmentDelete(string pAllotmentId)
        {
            // Removes by allotment ID through allotment_Delete. The row count is not checked, so
            // the caller sees the same result whether or not a row matched.
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }

                SqlCommand sqlcmd = new SqlCommand("allotment_Delete", sqlcon);
                sqlcmd.CommandType = CommandType.StoredProcedure;

                SqlParameter sqlparameter = new SqlParameter();

                sqlparameter = sqlcmd.Parameters.Add("@allotment_id", SqlDbType.VarChar);
                sqlparameter.Value = pAllotmentId;

                sqlcmd.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString());
            }
            finally
            {
                sqlcon.Close();
            }
        }

        /// <summary>
        /// This method is used to Delete Allotment Using Combined Details ID
        /// </summary>
        /// <param name="pCombinedDetailsId">CombinedDetailsId</param>
        public void AllotmentDeleteByCombinedDetailsId(string pCombinedDetailsId)
        {
            // Deletes using a combined details ID rather than an allotment ID. Whatever rows the
            // procedure removes for that key, the method reports nothing back.
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }

                SqlCommand sqlcmd = new SqlCommand("allotment_DeleteByCombinedDetailsId", sqlcon);
                sqlcmd.CommandType = CommandType.StoredProcedure;

                SqlParameter sqlparameter = new SqlParameter();

                // The name @combined_details_id is the same one used by AllotmentAdd,
                // AllotmentEdit and AllotmentViewByCombinedDetailsId.
                sqlparameter = sqlcmd.Parameters.Add("@combined_details_id", SqlDbType.VarChar);
                sqlparameter.Value = pCombinedDetailsId;

                sqlcmd.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString());
            }
            finally
            {
                sqlcon.Close();
            }
        }

        /// <summary>
        /// This method is used to Delete Allotment Using Bifurcation Details ID
        /// </summary>
        /// <param name="pBifurcationDetailsId">BifurcationDetailsId</param>
        public void AllotmentDeleteByBifurcationId(string pBifurcationDetailsId)
        {
            // Deletes using a bifurcation details ID. The shape matches the combined-details
            // delete, and only the key and procedure name differ.
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }

                SqlCommand sqlcmd = new SqlCommand("allotment_DeleteByBifurcationDetailsId", sqlcon);
                sqlcmd.CommandType = CommandType.StoredProcedure;

                SqlParameter sqlparameter = new SqlParameter();

                sqlparameter = sqlcmd.Parameters.Add("@bifurcation_details_id", SqlDbType.VarChar);
                sqlparameter.Value = pBifurcationDetailsId;

                sqlcmd.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString());
            }
            finally
            {
                sqlcon.Close();
            }
        } 
 /// <summary>
 /// Supplies one allotment ID to allotment_DeleteNonCombainAndBifurByAllotID. Which rows qualify is
 /// decided inside that procedure; this method only passes the ID and closes the connection.
 /// </summary>
 public void AllotmentDeleteNonCombainAndBifurByAllotID(string pAllotmentId)
        {
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }

                SqlCommand sqlcmd = new SqlCommand("allotment_DeleteNonCombainAndBifurByAllotID", sqlcon);
                sqlcmd.CommandType = CommandType.StoredProcedure;

                SqlParameter sqlparameter = new SqlParameter();

                sqlparameter = sqlcmd.Parameters.Add("@allotment_id", SqlDbType.VarChar);
                sqlparameter.Value = pAllotmentId;

                sqlcmd.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString());
            }
            finally
            {
                sqlcon.Close();
            }
        }

  /// <summary>
  /// Deletes by division ID through allotment_DeleteByDivisionIdWithOutCBIandLAB. The procedure
  /// decides which of the division's allotments are removed.
  /// </summary>
  public void AllotmentDeleteByDivisionIDWithOutCBIandBifurcation(string pDivisionID)
        {
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }

                SqlCommand sqlcmd = new SqlCommand("allotment_DeleteByDivisionIdWithOutCBIandLAB", sqlcon);
                sqlcmd.CommandType = CommandType.StoredProcedure;

                SqlParameter sqlparameter = new SqlParameter();

                sqlparameter = sqlcmd.Parameters.Add("@division_id", SqlDbType.VarChar);
                sqlparameter.Value = pDivisionID;

                sqlcmd.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString());
            }
            finally
            {
                sqlcon.Close();
            }
        } 
        public void AllotmentDeleteByTeacherIDWithOutCBIandBifurcation(string pTeacherID)
        {
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }

                SqlCommand sqlcmd = new SqlCommand("allotment_DeleteByTeacherIdWithOutCBIandLAB", sqlcon);
                sqlcmd.CommandType = CommandType.StoredProcedure;

                SqlParameter sqlparameter = new SqlParameter();

                sqlparameter = sqlcmd.Parameters.Add("@teacher_id", SqlDbType.VarChar);
                sqlparameter.Value = pTeacherID;

                sqlcmd.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString());
            }
            finally
            {
                sqlcon.Close();
            }
        }
        /// <summary>
        /// This method is used to fetch allotment details using allotment ID
        /// </summary>
        /// <param name="pAllotmentId">AllotmentId</param>
        /// <returns>AllotmentInfo</returns>
        public AllotmentInfo AllotmentView(string pAllotmentId)
        {
            // Created before the try so that something is returned even when the query or a parse
            // fails. In that case it holds only the fields set before the exception.
            AllotmentInfo pallotmentinfo = new AllotmentInfo();
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }

                SqlCommand sqlcmd = new SqlCommand("allotment_View", sqlcon);
                sqlcmd.CommandType = CommandType.StoredProcedure;

                SqlParameter sqlparameter = new SqlParameter();

                sqlparameter = sqlcmd.Parameters.Add("@allotment_id", SqlDbType.VarChar);
                sqlparameter.Value = pAllotmentId;

                // The reader holds sqlcon busy until it is closed, so no other command can run on
                // this connection between here and the Close call below.
                SqlDataReader sqldatareader = sqlcmd.ExecuteReader();

                // Each row read overwrites every field, so if the procedure returns several rows
                // the last one wins. With no rows the object keeps its default field values, and
                // that is what an unknown ID returns.
                while (sqldatareader.Read())
                {
                    // Column names contain spaces and differ from the property names (for example,
                    // Class Charge fills Charge and Period Remaining fills RemainingPeriods).
                    // Renaming an alias in the procedure makes the indexer throw
                    // IndexOutOfRangeException, which the catch shows as a message.
                    pallotmentinfo.AllotmentId = sqldatareader["Allotment ID"].ToString();
                    pallotmentinfo.DivisionId = sqldatareader["Division ID"].ToString();
                    pallotmentinfo.SubjectId = sqldatareader["Subject ID"].ToString();
                    pallotmentinfo.CombinedDetailsId = sqldatareader["Combined Details ID"].ToString();
                    pallotmentinfo.BifurcationDetailsId = sqldatareader["Bifurcation Details ID"].ToString();
                    pallotmentinfo.TeacherId = sqldatareader["Teacher ID"].ToString();
                    pallotmentinfo.LabDivisionId = sqldatareader["Lab Division ID"].ToString();
                    // bool.Parse accepts the text True or False. A NULL cell becomes an empty
                    // string through DBNull.ToString, bool.Parse throws FormatException, and the
                    // method returns the partly filled object.
                    pallotmentinfo.Charge = bool.Parse(sqldatareader["Class Charge"].ToString());
                    // The numeric columns go through text too: a stored 6 becomes "6" and then 6,
                    // while NULL becomes "" and throws FormatException before the remaining fields
                    // are set.
                    pallotmentinfo.NoOfPeriods = int.Parse(sqldatareader["No of Periods"].ToString());
                    pallotmentinfo.RemainingPeriods = int.Parse(sqldatareader["Period Remaining"].ToString());
                    pallotmentinfo.ContinousPeriods = int.Parse(sqldatareader["Continuous Periods"].ToString());
                    pallotmentinfo.Description = sqldatareader["Description"].ToString();
                }
                // Closing the reader here ends its hold on the connection; if an exception skips
                // this line, the finally still closes sqlcon.
                sqldatareader.Close();

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString());
            }
            finally
            {
                sqlcon.Close();
            }
            return pallotmentinfo;
        }

        /// <summary>
        /// This method is used to fetch allotment details using CombinedDetailsId
        /// </summary>
        /// <param name="pCombinedDetailsId">CombinedDetailsId</param>
        /// <returns>AllotmentInfo</returns>
        public AllotmentInfo AllotmentViewByCombinedDetailsId (string pCombinedDetailsId)
        {
            // Uses the same column mapping as AllotmentView, but the result set is filtered by
            // combined details ID. If several allotments share that ID, the returned object holds
            // the last row read.
            AllotmentInfo pallotmentinfo = new AllotmentInfo();
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }

                SqlCommand sqlcmd = new SqlCommand("allotment_ViewByCombinedDetailsId", sqlcon);
                sqlcmd.CommandType = CommandType.StoredProcedure;

                SqlParameter sqlparameter = new SqlParameter();

                sqlparameter = sqlcmd.Parameters.Add("@combined_details_id", SqlDbType.VarChar);
                sqlparameter.Value = pCombinedDetailsId;

                SqlDataReader sqldatareader = sqlcmd.ExecuteReader();

                // With no rows the result is a blank AllotmentInfo, so callers must test its
                // fields (for example an empty AllotmentId) to detect a missing record.
                while (sqldatareader.Read())
                {
                    pallotmentinfo.AllotmentId = sqldatareader["Allotment ID"].ToString();
                    pallotmentinfo.DivisionId = sqldatareader["Division ID"].ToString();
                    pallotmentinfo.SubjectId = sqldatareader["Subject ID"].ToString();
                    pallotmentinfo.CombinedDetailsId = sqldatareader["Combined Details ID"].ToString();
                    pallotmentinfo.BifurcationDetailsId = sqldatareader["Bifurcation Details ID"].ToString();
                    pallotmentinfo.TeacherId = sqldatareader["Teacher ID"].ToString();
                    pallotmentinfo.LabDivisionId = sqldatareader["Lab Division ID"].ToString();
                    pallotmentinfo.Charge = bool.Parse(sqldatareader["Class Charge"].ToString());
                    pallotmentinfo.NoOfPeriods = int.Parse(sqldatareader["No of Periods"].ToString());
                    pallotmentinfo.RemainingPeriods = int.Parse(sqldatareader["Period Remaining"].ToString());
                    pallotmentinfo.ContinousPeriods = int.Parse(sqldatareader["Continuous Periods"].ToString());
                    pallotmentinfo.Description = sqldatareader["Description"].ToString();
                }
                sqldatareader.Close();

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString());
            }
            finally
            {
                sqlcon.Close();
            }
            return pallotmentinfo;
        }

  /// <summary>
        /// This method is used to fetch allotment details using labBifurcationDetailsId
        /// </summary>
        /// <param name="pLabbifurcationDetailsId">Lab bifurcation DetailsId</param>
        /// <returns>AllotmentInfo</returns>
        public AllotmentInfo AllotmentViewByLabbifurcationDetailsId(string pLabbifurcationDetailsId)
        {
            // Same reader-to-AllotmentInfo mapping again, keyed by a lab bifurcation details ID.
            // The last row read wins, and no row leaves the defaults.
            AllotmentInfo pallotmentinfo = new AllotmentInfo();
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }

                SqlCommand sqlcmd = new SqlCommand("allotment_ViewByLabbifurcationDetailsID", sqlcon);
                sqlcmd.CommandType = CommandType.StoredProcedure;

                SqlParameter sqlparameter = new SqlParameter();

                // The lab bifurcation ID is sent under the parameter name @bifurcation_details_id,
                // which is the name allotment_ViewByLabbifurcationDetailsID must declare.
                sqlparameter = sqlcmd.Parameters.Add("@bifurcation_details_id", SqlDbType.VarChar);
                sqlparameter.Value = pLabbifurcationDetailsId;

                SqlDataReader sqldatareader = sqlcmd.ExecuteReader();

                while (sqldatareader.Read())
                {
                    pallotmentinfo.AllotmentId = sqldatareader["Allotment ID"].ToString();
                    pallotmentinfo.DivisionId = sqldatareader["Division ID"].ToString();
                    pallotmentinfo.SubjectId = sqldatareader["Subject ID"].ToString();
                    pallotmentinfo.CombinedDetailsId = sqldatareader["Combined Details ID"].ToString();
                    pallotmentinfo.BifurcationDetailsId = sqldatareader["Bifurcation Details ID"].ToString();
                    pallotmentinfo.TeacherId = sqldatareader["Teacher ID"].ToString();
                    pallotmentinfo.LabDivisionId = sqldatareader["Lab Division ID"].ToString();
                    // As in AllotmentView, a NULL Class Charge ends the copy here with a
                    // FormatException, and the object comes back with only the ID columns filled.
                    pallotmentinfo.Charge = bool.Parse(sqldatareader["Class Charge"].ToString());
                    pallotmentinfo.NoOfPeriods = int.Parse(sqldatareader["No of Periods"].ToString());
                    pallotmentinfo.RemainingPeriods = int.Parse(sqldatareader["Period Remaining"].ToString());
                    pallotmentinfo.ContinousPeriods = int.Parse(sqldatareader["Continuous Periods"].ToString());
                    pallotmentinfo.Description = sqldatareader["Description"].ToString();
                }
                sqldatareader.Close();

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString());
            }
            finally
            {
                sqlcon.Close();
            }
            return pallotmentinfo;
        }
        /// <summary>
        /// This method is used to View All allotment
        /// </summary>
        /// <returns>Datatable</returns>
        public DataTable AllotmentViewAll()
        {
            // A new DataTable per call, so callers can bind or change it without affecting other
            // calls. After a failure it comes back with no columns and no rows.
            DataTable datatable = new DataTable();
            try
            {
                // Fill opens and closes a Closed connection by itself, but leaves an already Open
                // one open. Opening here first means the finally block, not Fill, does the
                // closing.
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }

                // Passing the procedure name as select text and then setting CommandType to
                // StoredProcedure makes Fill call the procedure instead of running the name as a
                // SQL batch.
                SqlDataAdapter sqldataadapter = new SqlDataAdapter("allotment_ViewAll", sqlcon);

                sqldataadapter.SelectCommand.CommandType = CommandType.StoredProcedure;

                sqldataadapter.Fill(datatable);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString());
            }
            finally
            {
                sqlcon.Close();
            }
            return datatable;
        }

        /// <summary>
        /// This method is used to find max of allotment ID
        /// </summary>
        /// <returns>string</returns>
        public string MaxOfAllotmentId()
        {
            // Starts empty, and the caller receives this empty string when the query fails,
            // returns no row, or returns NULL.
            string allocationid = "";
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }

                SqlCommand sqlcmd = new SqlCommand("allotment_MaxAllotmentId", sqlcon);
                sqlcmd.CommandType = CommandType.StoredProcedure;

                // ExecuteScalar yields the first column of the first row, so a value 42 comes back
                // as "42". A NULL comes back as DBNull and becomes "". With no row at all the
                // result is null, ToString throws, and the catch reports it.
                allocationid = sqlcmd.ExecuteScalar().ToString();
            }
            catch(Exception ex)
            {
                // Shows ex.ToString(), the full exception text with stack trace, where methods
                // such as AllotmentView show only ex.Message.
                MessageBox.Show(ex.ToString());
            }
            finally
            {
                sqlcon.Close();
            }
            return allocationid;
        }

        /// <summary>
        /// This method is used to view allotment based on DivisionID
        /// </summary>
        /// <param name="pDivisionID">DivisionID variable</param>
        /// <returns>Datatable</returns>
        public DataTable AllotmentViewByDivisionId(string pDivisionID)
        {
            // Builds the SqlCommand first and then wraps it in an adapter, while AllotmentViewAll
            // gives the adapter the procedure name. Both forms run the stored procedure with the
            // parameters set on the command.
            DataTable dt = new DataTable();
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                    sqlcon.Open();
                SqlCommand sqlcmd = new SqlCommand("allotment_ViewByDivisionId", sqlcon);
                sqlcmd.CommandType = CommandType.StoredProcedure;

                // Parameters.Add returns the new SqlParameter, so its Value can be set in the same
                // statement.
                sqlcmd.Parameters.Add("@division_id", SqlDbType.VarChar).Value = pDivisionID;

                SqlDataAdapter sqldataadapter = new SqlDataAdapter(sqlcmd);
                // Fill finds sqlcon already open and leaves it open, and the finally then closes
                // it.
                sqldataadapter.Fill(dt);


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


        public DataTable ReportAllotmentViewByDivisionId(string pDivisionID)
        {
            // Same shape as AllotmentViewByDivisionId but calls allotment_RptViewByDivisionId. The
            // columns of the returned table are whatever that procedure selects.
            DataTable dt = new DataTable();
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                    sqlcon.Open();
                SqlCommand sqlcmd = new SqlCommand("allotment_RptViewByDivisionId", sqlcon);
                sqlcmd.CommandType = CommandType.StoredProcedure;

                // The division ID is the only input; an unknown ID gives a table with the
                // procedure's columns and no rows.
                sqlcmd.Parameters.Add("@division_id", SqlDbType.VarChar).Value = pDivisionID;

                SqlDataAdapter sqldataadapter = new SqlDataAdapter(sqlcmd);
                sqldataadapter.Fill(dt);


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
        /// This method is used to view allotment report based on TeacherID
        /// </summary>
        /// <param name="pTeacherId">TeacherID variable</param>
        /// <returns>Datatable</returns>
        public DataTable ReportAllotmentViewByTeacherId(string pTeacherId)
        {
            // Teacher-keyed report: calls allotment_RptViewByTeacherId with @teacher_id and
            // returns the filled table, or an empty one after a shown error.
            DataTable dt = new DataTable();
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                    sqlcon.Open();
                SqlCommand sqlcmd = new SqlCommand("allotment_RptViewByTeacherId", sqlcon);
                sqlcmd.CommandType = CommandType.StoredProcedure;

                sqlcmd.Parameters.Add("@teacher_id", SqlDbType.VarChar).Value = pTeacherId;

                SqlDataAdapter sqldataadapter = new SqlDataAdapter(sqlcmd);
                sqldataadapter.Fill(dt);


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

        public DataTable ReportViewChargeByDivisionId(string pDivisionID) 
        {
            // Returns the charge rows for one division from
            // allotment_ViewChargeClassAndTeacherBasedOnDivision. ChargeBasedOnDivision calls a
            // different procedure and keeps only the first cell of its result.
            DataTable dt = new DataTable();
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                    sqlcon.Open();
                SqlCommand sqlcmd = new SqlCommand("allotment_ViewChargeClassAndTeacherBasedOnDivision", sqlcon);
                sqlcmd.CommandType = CommandType.StoredProcedure;

                sqlcmd.Parameters.Add("@division_id", SqlDbType.VarChar).Value = pDivisionID;

                SqlDataAdapter sqldataadapter = new SqlDataAdapter(sqlcmd);
                sqldataadapter.Fill(dt);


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
        /// This method is used to view allotment based on TeacherID
        /// </summary>
        /// <param name="pTeacherId">TeacherID variable</param>
        /// <returns>Datatable</returns>
        public DataTable AllotmentViewByTeacherId(string pTeacherId)
        {
            // The teacher counterpart of AllotmentViewByDivisionId: the command is built with
            // @teacher_id and then wrapped in an adapter for Fill.
            DataTable dt = new DataTable();
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                    sqlcon.Open();
                SqlCommand sqlcmd = new SqlCommand("allotment_ViewByTeacherId", sqlcon);
                sqlcmd.CommandType = CommandType.StoredProcedure;

                sqlcmd.Parameters.Add("@teacher_id", SqlDbType.VarChar).Value = pTeacherId;

                SqlDataAdapter sqldataadapter = new SqlDataAdapter(sqlcmd);
                sqldataadapter.Fill(dt);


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
        /// This method is used to view lab except bifurcation allotment
        /// </summary>
        /// <returns></returns>
        public DataTable LabExceptBifurcationViewAll()
        {
            // Takes no parameters. It fills whatever rows allotment_NotBifurcationViewAll selects
            // into a new table.
            DataTable datatable = new DataTable();
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }

                SqlDataAdapter sqldataadapter = new SqlDataAdapter("allotment_NotBifurcationViewAll", sqlcon);

                sqldataadapter.SelectCommand.CommandType = CommandType.StoredProcedure;

                sqldataadapter.Fill(datatable);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString());
            }
            finally
            {
                sqlcon.Close();
            }
            return datatable;
        }

        /// <summary>
        /// This method is used to bifurcation allotments
        /// </summary>
        /// <returns>Datatable</returns>
        public DataTable BifurcationAllotmentViewAll()
        {
            // Same parameterless pattern as LabExceptBifurcationViewAll, reading
            // allotment_BifurcationViewAll.
            DataTable datatable = new DataTable();
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }

                SqlDataAdapter sqldataadapter = new SqlDataAdapter("allotment_BifurcationViewAll", sqlcon);

                sqldataadapter.SelectCommand.CommandType = CommandType.StoredProcedure;

                sqldataadapter.Fill(datatable);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString());
            }
            finally
            {
                sqlcon.Close();
            }
            return datatable;
        }

        /// <summary>
        /// This method is used to combined entry allotment
        /// </summary>
        /// <returns></returns>
        public DataTable CombinedEntryAllotmentViewAll()
        {
            // Same parameterless pattern, reading allotment_CombinedEntryViewAll.
            DataTable datatable = new DataTable();
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }

                SqlDataAdapter sqldataadapter = new SqlDataAdapter("allotment_CombinedEntryViewAll", sqlcon);

                sqldataadapter.SelectCommand.CommandType = CommandType.StoredProcedure;

                sqldataadapter.Fill(datatable);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString());
            }
            finally
            {
                sqlcon.Close();
            }
            return datatable;
        }

        /// <summary>
        /// This method is used to get Allotment based on DivisionID
        /// </summary>
        /// <param name="pDivisionID">DivisionID variable</param>
        /// <returns>Datatable</returns>
        public DataTable ViewAllotmentForClassEdit(string pDivisionID)
        {
            // Rows for editing one division's allotments. The procedure name has no allotment_
            // prefix and must be called exactly as ViewAllotmentForClassEdit.
            DataTable datatable = new DataTable();
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }

                SqlDataAdapter sqldataadapter = new SqlDataAdapter("ViewAllotmentForClassEdit", sqlcon);
                sqldataadapter.SelectCommand.CommandType = CommandType.StoredProcedure;

                SqlParameter sqlparameter = new SqlParameter();

                // The parameter is added to the adapter's SelectCommand, the command that Fill
                // executes.
                sqlparameter = sqldataadapter.SelectCommand.Parameters.Add("@division_id", SqlDbType.VarChar);
                sqlparameter.Value = pDivisionID;

                sqldataadapter.Fill(datatable);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString());
            }
            finally
            {
                sqlcon.Close();
            }
            return datatable;
        }

        /// <summary>
        /// This method is used to get Allotment based on TeacherID
        /// </summary>
        /// <param name="pTeacherID">TeacherID variable</param>
        /// <returns>Datatable</returns>
        public DataTable ViewAllotmentForTeacherEdit(string pTeacherID)
        {
            // The teacher-keyed version of ViewAllotmentForClassEdit, calling
            // ViewAllotmentForTeacherEdit with @teacher_id.
            DataTable datatable = new DataTable();
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }

                SqlDataAdapter sqldataadapter = new SqlDataAdapter("ViewAllotmentForTeacherEdit", sqlcon);
                sqldataadapter.SelectCommand.CommandType = CommandType.StoredProcedure;

                SqlParameter sqlparameter = new SqlParameter();

                sqlparameter = sqldataadapter.SelectCommand.Parameters.Add("@teacher_id", SqlDbType.VarChar);
                sqlparameter.Value = pTeacherID;

                sqldataadapter.Fill(datatable);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString());
            }
            finally
            {
                sqlcon.Close();
            }
            return datatable;
        }

        /// <summary>
        /// This method is used to view charge based on classid and teacher id
        /// </summary>
        /// <returns></returns>
        public DataTable ChargeViewAll()
        {
            // Parameterless list from allotment_ChargeViewAll, returned as a new table, or empty
            // after a shown error.
            DataTable datatable = new DataTable();
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }

                SqlDataAdapter sqldataadapter = new SqlDataAdapter("allotment_ChargeViewAll", sqlcon);

                sqldataadapter.SelectCommand.CommandType = CommandType.StoredProcedure;

                sqldataadapter.Fill(datatable);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString());
            }
            finally
            {
                sqlcon.Close();
            }
            return datatable;
        }

        /// <summary>
        /// This method is used to allotment remaining based on classid and teacherid
        /// </summary>
        /// <returns>Datatable</returns>
        public DataTable RemainingAllotmentViewAll()
        {
            // Parameterless list from allotment_RemainingViewAll. Nothing here filters or sorts
            // the rows; the procedure decides both.
            DataTable datatable = new DataTable();
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }

                SqlDataAdapter sqldataadapter = new SqlDataAdapter("allotment_RemainingViewAll", sqlcon);

                sqldataadapter.SelectCommand.CommandType = CommandType.StoredProcedure;

                sqldataadapter.Fill(datatable);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString());
            }
            finally
            {
                sqlcon.Close();
            }
            return datatable;
        }

        /// <summary>
        /// This method is used to allotment remaining based on priority
        /// </summary>
        /// <param name="pPriority">priority variable</param>
        /// <returns>Datatable</returns>
        public DataTable RemainingAllotmentWihPriorityViewAll(int pPriority)
        {
            // Passes a priority number to allotment_RemainingWithPriorityViewAll. No range check
            // is made, so any int, including zero or a negative value, reaches the procedure
            // unchanged.
            DataTable datatable = new DataTable();
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }

                SqlDataAdapter sqldataadapter = new SqlDataAdapter("allotment_RemainingWithPriorityViewAll", sqlcon);

                sqldataadapter.SelectCommand.CommandType = CommandType.StoredProcedure;

                SqlParameter sqlparameter = new SqlParameter();

                // Unlike the ID parameters, @priority is typed Int, so the value is sent as a
                // number and not as text.
                sqlparameter = sqldataadapter.SelectCommand.Parameters.Add("@priority", SqlDbType.Int);
                sqlparameter.Value = pPriority;

                sqldataadapter.Fill(datatable);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString());
            }
            finally
            {
                sqlcon.Close();
            }
            return datatable;
        }

        /// <summary>
        /// This method is used to get allotment based on DivisionID
        /// </summary>
        /// <param name="pDivisionId">DivisionID variable</param>
        /// <returns>Datatable</returns>
        public DataTable RemainingAllotmentByDivisionId(string pDivisionId)
        {
            // Division-keyed list from ViewRemainingAllotmentForDivision, with the parameter added
            // straight onto the adapter's SelectCommand.
            DataTable datatable = new DataTable();
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }

                SqlDataAdapter sqldataadapter = new SqlDataAdapter("ViewRemainingAllotmentForDivision", sqlcon);
                sqldataadapter.SelectCommand.CommandType = CommandType.StoredProcedure;

                sqldataadapter.SelectCommand.Parameters.Add("@division_id", SqlDbType.VarChar).Value = pDivisionId;

                sqldataadapter.Fill(datatable);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString());
            }
            finally
            {
                sqlcon.Close();
            }
            return datatable;
        }

        /// <summary>
        /// This method is used to view charge based on DivisionID
        /// </summary>
        /// <param name="pDivisionID">DivisionID variable</param>
        /// <returns></returns>
        public string ChargeBasedOnDivision(string pDivisionID)
        {
            // The whole result set is loaded into a DataTable, but only its first cell is used.
            DataTable dt = new DataTable();
            // The empty string is the answer for no rows, a NULL first cell and a failed call
            // alike.
            string chargestatus = "";
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }

                SqlDataAdapter sqldataadapter = new SqlDataAdapter("allotment_ChargeBasedOnDivision", sqlcon);
                sqldataadapter.SelectCommand.CommandType = CommandType.StoredProcedure;

                sqldataadapter.SelectCommand.Parameters.Add("@division_id", SqlDbType.VarChar).Value = pDivisionID;

                sqldataadapter.Fill(dt);

                // Guards Rows[0] so that a division with no rows returns the empty string instead
                // of throwing IndexOutOfRangeException.
                if (dt.Rows.Count > 0)
                {
                    // The first column of the first row is turned into text whatever its type; a
                    // NULL cell gives an empty string through DBNull.ToString.
                    chargestatus = dt.Rows[0][0].ToString();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString());
            }
            finally
            {
                sqlcon.Close();
            }
            return chargestatus;
        }

        /// <summary>
        /// This method is used to view charge based on TeacherID
        /// </summary>
        /// <param name="pTeacherId">TeacherID variable</param>
        /// <returns></returns>
        public string ChargeBasedOnTeacher(string pTeacherId)
        {
            // The same first-cell lookup as ChargeBasedOnDivision, keyed by teacher through
            // allotment_ChargeBasedOnTeacherID.
            DataTable dt = new DataTable();
            string chargestatus = "";
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }

                SqlDataAdapter sqldataadapter = new SqlDataAdapter("allotment_ChargeBasedOnTeacherID", sqlcon);
                sqldataadapter.SelectCommand.CommandType = CommandType.StoredProcedure;

                sqldataadapter.SelectCommand.Parameters.Add("@teacher_id", SqlDbType.VarChar).Value = pTeacherId;

                sqldataadapter.Fill(dt);

                // With no rows the method returns an empty string, the same result as a failed
                // call.
                if (dt.Rows.Count > 0)
                {
                    chargestatus = dt.Rows[0][0].ToString();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString());
            }
            finally
            {
                sqlcon.Close();
            }
            return chargestatus;
        }

        /// <summary>
        /// This method is used to view bifurcation and combined details based on combined details id
        /// </summary>
        /// <param name="pCombinedDetailsId">Combined details id variable</param>
        /// <returns></returns>
        public DataTable ViewCombainedDetailsForEditing(string pCombinedDetailsId)
        {
            // Rows needed to edit one combined entry, selected by combined details ID through
            // ViewCombainedDetailsForEditing. The spelling Combained belongs to both the method
            // and the procedure name.
            DataTable datatable = new DataTable();
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }

                SqlDataAdapter sqldataadapter = new SqlDataAdapter("ViewCombainedDetailsForEditing", sqlcon);
                sqldataadapter.SelectCommand.CommandType = CommandType.StoredProcedure;

                sqldataadapter.SelectCommand.Parameters.Add("@combined_details_id", SqlDbType.VarChar).Value = pCombinedDetailsId;

                sqldataadapter.Fill(datatable);

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString());
            }
            finally
            {
                sqlcon.Close();
            }
            return datatable;
        }

        /// <summary>
        /// This method is used to view bifurcation and lab details based on bifurcation details id
        /// </summary>
        /// <param name="pLabBifurDetailsId">Lab bifurcation details id variable</param>
        /// <returns></returns>
        public DataTable ViewLabBifurcationDetailsForEditing(string pLabBifurDetailsId)
        {
            // Rows needed to edit one lab bifurcation entry, selected by @bifurcation_details_id.
            DataTable datatable = new DataTable();
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }

                SqlDataAdapter sqldataadapter = new SqlDataAdapter("ViewLabBifurcationDetailsForEditing", sqlcon);
                sqldataadapter.SelectCommand.CommandType = CommandType.StoredProcedure;

                sqldataadapter.SelectCommand.Parameters.Add("@bifurcation_details_id", SqlDbType.VarChar).Value = pLabBifurDetailsId;

                sqldataadapter.Fill(datatable);

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString());
            }
            finally
            {
                sqlcon.Close();
            }
            return datatable;
        }

        /// <summary>
        /// This method is used to total period based on teacherid and division
        /// </summary>
        /// <param name="pTeacherID">Teacherid variable</param>
        /// <param name="pDivisionID">Divisionid variable</param>
        /// <returns>total preiods</returns>
        public int ViewSumOfTotalPeriodsByTeacherId(string pTeacherID, string pDivisionID)
        {
            // Zero is returned when the procedure yields NULL and when the call fails, so the
            // caller cannot tell those cases apart from a real total of zero.
            int totalperiods = 0;
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }

                SqlCommand sqlcmd = new SqlCommand("allotment_SumOfPeriodsByTeacherId", sqlcon);
                sqlcmd.CommandType = CommandType.StoredProcedure;

                SqlParameter sqlparameter = new SqlParameter();

                // Both parameters are sent by name, so the procedure receives the teacher and
                // division IDs correctly even though it may declare them in another order.
                sqlparameter = sqlcmd.Parameters.Add("@teacher_id", SqlDbType.VarChar);
                sqlparameter.Value = pTeacherID;

                sqlparameter = sqlcmd.Parameters.Add("@division_id", SqlDbType.VarChar);
                sqlparameter.Value = pDivisionID;

                // A NULL scalar arrives as DBNull.Value; this test keeps totalperiods at 0 in that
                // case rather than parsing an empty string.
                if (sqlcmd.ExecuteScalar() != DBNull.Value)
                {
                    // The scalar is parsed from its text: a total of 12 becomes "12" and then 12.
                    // Text that is not a plain integer throws FormatException, which ends in the
                    // catch with the result still 0.
                    totalperiods = int.Parse(sqlcmd.ExecuteScalar().ToString());
                }

                sqlcmd.ExecuteNonQuery();

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
            finally
            {
                sqlcon.Close();
            }
            return totalperiods;
        }

        /// <summary>
        /// This method is used to sum of periods by DivisionID
        /// </summary>
        /// <param name="pDivisionId">DivisionID variable</param>
        /// <returns>int</returns>
        public int ViewSumOfTotalPeriodsByDivisionID(string pDivisionId)
        {
            // Single-key variant: the total for one division from
            // allotment_SumOfPeriodsByDivisionID, with 0 for a NULL result or an error.
            int totalperiods = 0;
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }

                SqlCommand sqlcmd = new SqlCommand("allotment_SumOfPeriodsByDivisionID", sqlcon);
                sqlcmd.CommandType = CommandType.StoredProcedure;

                SqlParameter sqlparameter = new SqlParameter();

                sqlparameter = sqlcmd.Parameters.Add("@division_id", SqlDbType.VarChar);
                sqlparameter.Value = pDivisionId;
                // Same DBNull test as in ViewSumOfTotalPeriodsByTeacherId, so a division with a
                // NULL total returns 0.
                if (sqlcmd.ExecuteScalar() != DBNull.Value)
                {
                    totalperiods = int.Parse(sqlcmd.ExecuteScalar().ToString());
                }
                
                sqlcmd.ExecuteNonQuery();

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
            finally
            {
                sqlcon.Close();
            }
            return totalperiods;
        }

        /// <summary>
        /// This method is used to sum of periods by labdivision id
        /// </summary>
        /// <param name="pLabDivisionId">labdivisionid variable</param>
        /// <returns>int</returns>
        public int ViewSumOfTotalPeriodsByLabDivisionID(string pLabDivisionId)
        {
            // Total for one lab division ID from allotment_SumofPeriodsbyLabDivisionId, following
            // the same NULL-to-zero rule.
            int totalperiods = 0;
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }

                SqlCommand sqlcmd = new SqlCommand("allotment_SumofPeriodsbyLabDivisionId", sqlcon);
                sqlcmd.CommandType = CommandType.StoredProcedure;

                SqlParameter sqlparameter = new SqlParameter();

                // The only input is @lab_division_id, the same parameter name AllotmentAdd uses
                // for LabDivisionId.
                sqlparameter = sqlcmd.Parameters.Add("@lab_division_id", SqlDbType.VarChar);
                sqlparameter.Value = pLabDivisionId;
                if (sqlcmd.ExecuteScalar() != DBNull.Value)
                {
                    totalperiods = int.Parse(sqlcmd.ExecuteScalar().ToString());
                }

                sqlcmd.ExecuteNonQuery();

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
            finally
            {
                sqlcon.Close();
            }
            return totalperiods;
        }

        /// <summary>
        /// This method is used to sum of periods by labdivision id and teacher id
        /// </summary>
        /// <param name="pLabDivisionId">lab divisionid variable</param>
        /// <param name="pTeacherID">teacherid variable</param>
        /// <returns>int</returns>
        public int ViewSumOfTotalPeriodsByLabDivisionIDTwo(string pLabDivisionId, string pTeacherID)
        {
            // Two-key total: lab division ID together with teacher ID, from
            // allotment_SumofPeriodsbyLabDivisionIdTwo.
            int totalperiods = 0;
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }

                SqlCommand sqlcmd = new SqlCommand("allotment_SumofPeriodsbyLabDivisionIdTwo", sqlcon);
                sqlcmd.CommandType = CommandType.StoredProcedure;

                SqlParameter sqlparameter = new SqlParameter();

                sqlparameter = sqlcmd.Parameters.Add("@lab_division_id", SqlDbType.VarChar);
                sqlparameter.Value = pLabDivisionId;

                sqlparameter = sqlcmd.Parameters.Add("@teacher_id", SqlDbType.VarChar);
                sqlparameter.Value = pTeacherID;

                // A NULL total leaves the result at 0, the same value returned for an error.
                if (sqlcmd.ExecuteScalar() != DBNull.Value)
                {
                    totalperiods = int.Parse(sqlcmd.ExecuteScalar().ToString());
                }

                sqlcmd.ExecuteNonQuery();

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
            finally
            {
                sqlcon.Close();
            }
            return totalperiods;
        }

                /// <summary>
        /// This method is used to sum of periods by division id and teacher id
        /// </summary>
        /// <param name="pDivisionId">Division id variable</param>
        /// <param name="pTeacherID">Teacher id variable</param>
        /// <returns>int</returns>
        public int ViewSumOfTotalPeriodsByDivisionIDTwo(string pDivisionId, string pTeacherID)
        {
            // Two-key total: division ID together with teacher ID, from
            // allotment_SumofPeriodsbyDivisionIdTwo. The parameters are the same as in
            // ViewSumOfTotalPeriodsByTeacherId but call a different procedure.
            int totalperiods = 0;
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }

                SqlCommand sqlcmd = new SqlCommand("allotment_SumofPeriodsbyDivisionIdTwo", sqlcon);
                sqlcmd.CommandType = CommandType.StoredProcedure;

                SqlParameter sqlparameter = new SqlParameter();

                sqlparameter = sqlcmd.Parameters.Add("@division_id", SqlDbType.VarChar);
                sqlparameter.Value = pDivisionId;

                sqlparameter = sqlcmd.Parameters.Add("@teacher_id", SqlDbType.VarChar);
                sqlparameter.Value = pTeacherID;

                if (sqlcmd.ExecuteScalar() != DBNull.Value)
                {
                    totalperiods = int.Parse(sqlcmd.ExecuteScalar().ToString());
                }

                sqlcmd.ExecuteNonQuery();

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
            finally
            {
                sqlcon.Close();
            }
            return totalperiods;
        }

        /// <summary>
        /// This method is used to sum of periods by labdivision id and division id
        /// </summary>
        /// <param name="pLabDivisionId">lab division variable</param>
        /// <param name="pDivisionID">division variable</param>
        /// <returns>int</returns>
        public int ViewSumOfTotalPeriodsByLabDivisionIDClassTwo(string pLabDivisionId, string pDivisionID)
        {
            // Two-key total: lab division ID together with division ID, from
            // allotment_SumofPeriodsbyLabDivisionIdClassTwo.
            int totalperiods = 0;
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }

                SqlCommand sqlcmd = new SqlCommand("allotment_SumofPeriodsbyLabDivisionIdClassTwo", sqlcon);
                sqlcmd.CommandType = CommandType.StoredProcedure;

                SqlParameter sqlparameter = new SqlParameter();

                sqlparameter = sqlcmd.Parameters.Add("@lab_division_id", SqlDbType.VarChar);
                sqlparameter.Value = pLabDivisionId;

                sqlparameter = sqlcmd.Parameters.Add("@division_id", SqlDbType.VarChar);
                sqlparameter.Value = pDivisionID;

                // The same DBNull test as the other sums; a parse failure is shown in full by the
                // catch and the method returns 0.
                if (sqlcmd.ExecuteScalar() != DBNull.Value)
                {
                    totalperiods = int.Parse(sqlcmd.ExecuteScalar().ToString());
                }
                sqlcmd.ExecuteNonQuery();

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
            finally
            {
                sqlcon.Close();
            }
            return totalperiods;
        }

        /// <summary>
        /// This method is used to fetch sum of bifurcation periods by DivisionID
        /// </summary>
        /// <param name="pDivisionId">DivisionID variable</param>
        /// <returns>total periods</returns>
        public int ViewSumOfBifurPeriodsByDivisionID(string pDivisionId)
        {
            // Bifurcation total for one division from allotment_SumOfBifurPeriodsByDivisionID; the
            // division-only total comes from ViewSumOfTotalPeriodsByDivisionID.
            int totalperiods = 0;
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }

                SqlCommand sqlcmd = new SqlCommand("allotment_SumOfBifurPeriodsByDivisionID", sqlcon);
                sqlcmd.CommandType = CommandType.StoredProcedure;

                SqlParameter sqlparameter = new SqlParameter();

                sqlparameter = sqlcmd.Parameters.Add("@division_id", SqlDbType.VarChar);
                sqlparameter.Value = pDivisionId;

                if (sqlcmd.ExecuteScalar() != DBNull.Value)
                {
                    totalperiods = int.Parse(sqlcmd.ExecuteScalar().ToString());
                }
                
                sqlcmd.ExecuteNonQuery();

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
            finally
            {
                sqlcon.Close();
            }
            return totalperiods;
        }

        /// <summary>
        /// This method is used to sum of periods by DivisionID for CLB and LAB only
        /// </summary>
        /// <param name="pDivisionId">DivisionID variable</param>
        /// <returns>int</returns>
        public int ViewSumOfPeriodsByDivisionIDForCLBLAB(string pDivisionId)
        {
            // Division total from allotment_SumofPeriodsbyDivisionIdForCLBLAB. The name CLBLAB is
            // used as it stands, and the procedure decides which allotments it counts.
            int totalperiods = 0;
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }

                SqlCommand sqlcmd = new SqlCommand("allotment_SumofPeriodsbyDivisionIdForCLBLAB", sqlcon);
                sqlcmd.CommandType = CommandType.StoredProcedure;

                SqlParameter sqlparameter = new SqlParameter();

                sqlparameter = sqlcmd.Parameters.Add("@division_id", SqlDbType.VarChar);
                sqlparameter.Value = pDivisionId;

                // A NULL total maps to 0 here as in the other sum methods.
                if (sqlcmd.ExecuteScalar() != DBNull.Value)
                {
                    totalperiods = int.Parse(sqlcmd.ExecuteScalar().ToString());
                }
                
                sqlcmd.ExecuteNonQuery();

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
            finally
            {
                sqlcon.Close();
            }
            return totalperiods;
        }

        

        /// <summary>
        /// This method is used to view total and remaining period
        /// </summary>
        /// <returns></returns>
        public DataTable TotalAndRemainigPeriodsView()
        {
            // Parameterless table from the procedure TotalAndRemainingPeriodView. The method name
            // spells Remainig while the procedure name spells Remaining, so each must stay as
            // written.
            DataTable datatable = new DataTable();
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }

                SqlDataAdapter sqldataadapter = new SqlDataAdapter("TotalAndRemainingPeriodView", sqlcon);

                sqldataadapter.SelectCommand.CommandType = CommandType.StoredProcedure;

                sqldataadapter.Fill(datatable);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString());
            }
            finally
            {
                sqlcon.Close();
            }
            return datatable;
        }

        /// <summary>
        /// This method is used to find remaining allotment wth blocked teachers
        /// </summary>
        /// <returns>Datatable</returns>
        public DataTable BlockedTeacherRemainingAllotmentViewAll()
        {
            // Parameterless table from BlokedTeachersRemainingAllotmentViewAll. That procedure
            // name is spelled Bloked and must be called exactly so.
            DataTable datatable = new DataTable();
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }

                SqlDataAdapter sqldataadapter = new SqlDataAdapter("BlokedTeachersRemainingAllotmentViewAll", sqlcon);
                sqldataadapter.SelectCommand.CommandType = CommandType.StoredProcedure;

                // As elsewhere, Fill leaves the already open connection open and the finally
                // closes it; after an error the caller receives an empty table.
                sqldataadapter.Fill(datatable);

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString());
            }
            finally
            {
                sqlcon.Close();
            }
            return datatable;
        }
    }
}
