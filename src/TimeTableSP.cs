/*
 * Wraps the timetable stored procedures behind one public method per procedure. Every method
 * follows the same pattern: open the inherited connection sqlcon if it is closed, build a
 * stored-procedure command or data adapter, bind typed parameters by name, run it, and close
 * sqlcon in finally. Write methods return nothing. Lookups return a DataTable, a TimeTableInfo, a
 * string or an int, and check methods turn one scalar into a bool. Exceptions are caught inside
 * each method, shown in a MessageBox, and the method then returns its starting value (an empty
 * table, "", 0 or false), so callers cannot tell a failed call from an empty or negative answer.
 */
using System;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Data;

namespace SchoolTimeTable
{
    /// <summary>
    /// Holds no fields of its own and reaches the database only through sqlcon from DBConnections.
    /// Every method closes that connection on exit, so no open connection or client transaction
    /// carries from one call to the next. Because all methods share the one connection object,
    /// calls on an instance have to run one at a time.
    /// </summary>
    class TimeTableSP:DBConnections
    {
        /// <summary>
        /// Inserts a timetable row by sending all thirteen TimeTableInfo values to timetable_Add,
        /// including the caller-chosen TimetableId, the Block flag and Description. The method
        /// returns nothing, so a caller that goes on to use TimetableId after a failed insert gets
        /// no signal apart from the message box.
        /// </summary>
        public void TimetableAdd(TimeTableInfo timetableinfo)
        {
            try
            {
                // Opens only when State is Closed, so a connection that is already open is reused
                // instead of hitting a second Open. The finally block closes it in either case,
                // even when the caller opened it.
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }

                // With CommandType.StoredProcedure the command text is only the procedure name.
                // Parameters are bound by their @ names, so the order of the Add calls below has
                // no effect on which value reaches which procedure argument.
                SqlCommand sqlcom = new SqlCommand("timetable_Add", sqlcon);
                sqlcom.CommandType = CommandType.StoredProcedure;
                SqlParameter param = new SqlParameter();

                // VarChar is added without a size, so SqlClient sizes each parameter from its
                // string value. A property left null is sent as a null Value, which SqlClient does
                // not treat as a database NULL; that takes DBNull.Value.
                param = sqlcom.Parameters.Add("@timetable_id", SqlDbType.VarChar);
                param.Value = timetableinfo.TimetableId;

                param = sqlcom.Parameters.Add("@allotment_id", SqlDbType.VarChar);
                param.Value = timetableinfo.AllotmentId;

                param = sqlcom.Parameters.Add("@teacher_id", SqlDbType.VarChar);
                param.Value = timetableinfo.TeacherId;

                param = sqlcom.Parameters.Add("@subject_id", SqlDbType.VarChar);
                param.Value = timetableinfo.SubjectId;

                param = sqlcom.Parameters.Add("@division_id", SqlDbType.VarChar);
                param.Value = timetableinfo.DivisionId;

                param = sqlcom.Parameters.Add("@lab_division_id", SqlDbType.VarChar);
                param.Value = timetableinfo.LabDivisionId;

                param = sqlcom.Parameters.Add("@day_id", SqlDbType.VarChar);
                param.Value = timetableinfo.DayId;

                param = sqlcom.Parameters.Add("@combined_master_id", SqlDbType.VarChar);
                param.Value = timetableinfo.CombinedMasterId;

                param = sqlcom.Parameters.Add("@bifurcation_master_id", SqlDbType.VarChar);
                param.Value = timetableinfo.BifurcationMasterId;

                // PeriodNo goes as Int, and Block and Lock go as Bit, so the procedure receives
                // typed values rather than text. A true bool is sent as bit 1 and false as 0.
                param = sqlcom.Parameters.Add("@period_no", SqlDbType.Int);
                param.Value = timetableinfo.PeriodNo;

                param = sqlcom.Parameters.Add("@block", SqlDbType.Bit);
                param.Value = timetableinfo.Block;

                param = sqlcom.Parameters.Add("@lock", SqlDbType.Bit);
                param.Value = timetableinfo.Lock;

                param = sqlcom.Parameters.Add("@description", SqlDbType.VarChar);
                param.Value = timetableinfo.Description;

                // The affected-row count from ExecuteNonQuery is discarded, so the caller never
                // learns whether any row was inserted.
                sqlcom.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                // Every failure ends up here: the Open, a parameter, or an error raised by the
                // procedure. Only the message text is shown, and the method then returns normally,
                // so the calling code carries on as though the write happened.
                MessageBox.Show(ex.Message.ToString());
            }
            finally
            {
                // The finally block runs on both the success path and the failure path, which
                // leaves sqlcon closed after every call. The next method call reopens it at its
                // own check.
                sqlcon.Close();
            }
        }

        /// <summary>
        /// Sends ten values to timetable_Edit: allotment, teacher, subject, division, lab division,
        /// day, combined master, bifurcation master, period number and lock. No timetable id, Block
        /// or Description is sent, so any row matching or field choice is made inside the procedure
        /// from these ten values alone.
        /// </summary>
        public void TimetableEdit(TimeTableInfo timetableinfo)
        {
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }

                SqlCommand sqlcom = new SqlCommand("timetable_Edit", sqlcon);
                sqlcom.CommandType = CommandType.StoredProcedure;
                SqlParameter param = new SqlParameter();

                param = sqlcom.Parameters.Add("@allotment_id", SqlDbType.VarChar);
                param.Value = timetableinfo.AllotmentId;

                param = sqlcom.Parameters.Add("@teacher_id", SqlDbType.VarChar);
                param.Value = timetableinfo.TeacherId;

                param = sqlcom.Parameters.Add("@subject_id", SqlDbType.VarChar);
                param.Value = timetableinfo.SubjectId;

                param = sqlcom.Parameters.Add("@division_id", SqlDbType.VarChar);
                param.Value = timetableinfo.DivisionId;

                param = sqlcom.Parameters.Add("@lab_division_id", SqlDbType.VarChar);
                param.Value = timetableinfo.LabDivisionId;

                param = sqlcom.Parameters.Add("@day_id", SqlDbType.VarChar);
                param.Value = timetableinfo.DayId;

                param = sqlcom.Parameters.Add("@combined_master_id", SqlDbType.VarChar);
                param.Value = timetableinfo.CombinedMasterId;

                param = sqlcom.Parameters.Add("@bifurcation_master_id", SqlDbType.VarChar);
                param.Value = timetableinfo.BifurcationMasterId;

                param = sqlcom.Parameters.Add("@period_no", SqlDbType.Int);
                param.Value = timetableinfo.PeriodNo;

                // Lock is the only flag sent on edit. The other method in this class that sends a
                // block flag is TimetableBlockEdit, which picks its target by teacher, day and
                // period number rather than by a TimeTableInfo.
                param = sqlcom.Parameters.Add("@lock", SqlDbType.Bit);
                param.Value = timetableinfo.Lock;

                // As in TimetableAdd, the affected count is not read, so an edit that matches no
                // row returns exactly like one that changes rows.
                sqlcom.ExecuteNonQuery();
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
        /// Sends one timetable id to timetable_Delete. An id that matches nothing, or an empty
        /// string, still returns normally, because no row count or result is read back.
        /// </summary>
        public void TimetableDelete(string pTimetableId)
        {
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }

                SqlCommand sqlcom = new SqlCommand("timetable_Delete", sqlcon);
                sqlcom.CommandType = CommandType.StoredProcedure;
                SqlParameter param = new SqlParameter();

                param = sqlcom.Parameters.Add("@timetable_id", SqlDbType.VarChar);
                param.Value = pTimetableId;

                sqlcom.ExecuteNonQuery();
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
        /// Runs clearAll with no parameters. What it removes is decided only by that procedure,
        /// this method cannot narrow it, and it returns no count to the caller.
        /// </summary>
        public void TimetableDeleteAll()
        {
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }

                SqlCommand sqlcom = new SqlCommand("clearAll", sqlcon);
                sqlcom.CommandType = CommandType.StoredProcedure;
                

                sqlcom.ExecuteNonQuery();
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
        /// Sends a single timetable id to timetable_RemovePeriod, a different procedure from
        /// timetable_Delete although both take the same one parameter. How the two differ in what
        /// they change lives in the procedures, so callers must choose between them by that
        /// behaviour.
        /// </summary>
        public void TimetableRemovePeriod(string pTimetableId)
        {
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }

                SqlCommand sqlcom = new SqlCommand("timetable_RemovePeriod", sqlcon);
                sqlcom.CommandType = CommandType.StoredProcedure;
                SqlParameter param = new SqlParameter();

                param = sqlcom.Parameters.Add("@timetable_id", SqlDbType.VarChar);
                param.Value = pTimetableId;
                
                sqlcom.ExecuteNonQuery();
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

        public void TimetableRemovePeriodByDivisionID(string pDivisionID)
        {
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }

                SqlCommand sqlcom = new SqlCommand("timetable_RemoveByDivisionId", sqlcon);
                sqlcom.CommandType = CommandType.StoredProcedure;
                SqlParameter param = new SqlParameter();

                param = sqlcom.Parameters.Add("@division_id", SqlDbType.VarChar);
                param.Value = pDivisionID;

                sqlcom.ExecuteNonQuery();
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

        public void TimetableRemovePeriodByTeacherID(string pTeacherID)
        {
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }

                SqlCommand sqlcom = new SqlCommand("timetable_RemoveByTeacherID", sqlcon);
                sqlcom.CommandType = CommandType.StoredProcedure;
                SqlParameter param = new SqlParameter();

                param = sqlcom.Parameters.Add("@teacher_id", SqlDbType.VarChar);
                param.Value = pTeacherID;

                sqlcom.ExecuteNonQuery();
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

        public void TimetableRemovePeriodByAllotmentID(string pAllotmentID)
        {
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }

                SqlCommand sqlcom = new SqlCommand("timetable_RemoveByAllotmentId", sqlcon);
                sqlcom.CommandType = CommandType.StoredProcedure;
                SqlParameter param = new SqlParameter();

                param = sqlcom.Parameters.Add("@allotment_id", SqlDbType.VarChar);
                param.Value = pAllotmentID;

                sqlcom.ExecuteNonQuery();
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

        public void TimetableRemoveCombinedPeriod(string pTimetableId, string pDayID, int pPeriodNo)
        {
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }

                SqlCommand sqlcom = new SqlCommand("timetable_RemoveCombinedPeriod", sqlcon);
                sqlcom.CommandType = CommandType.StoredProcedure;
                SqlParameter param = new SqlParameter();

                param = sqlcom.Parameters.Add("@timetable_id", SqlDbType.VarChar);
                param.Value = pTimetableId;

                param = sqlcom.Parameters.Add("@day_id", SqlDbType.VarChar);
                param.Value = pDayID;

                param = sqlcom.Parameters.Add("@period_no", SqlDbType.Int);
                param.Value = pPeriodNo;

                sqlcom.ExecuteNonQuery();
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
        /// Has the same three-parameter shape as TimetableRemoveCombinedPeriod (timetable id, day
        /// id as VarChar, period number as Int) but calls timetable_RemoveBifurcationPeriod, so the
        /// same slot values can go to either procedure.
        /// </summary>
        public void TimetableRemoveBifurcationPeriod(string pTimetableId, string pDayID, int pPeriodNo)
        {
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }

                SqlCommand sqlcom = new SqlCommand("timetable_RemoveBifurcationPeriod", sqlcon);
                sqlcom.CommandType = CommandType.StoredProcedure;
                SqlParameter param = new SqlParameter();

                param = sqlcom.Parameters.Add("@timetable_id", SqlDbType.VarChar);
                param.Value = pTimetableId;

                param = sqlcom.Parameters.Add("@day_id", SqlDbType.VarChar);
                param.Value = pDayID;

                param = sqlcom.Parameters.Add("@period_no", SqlDbType.Int);
                param.Value = pPeriodNo;

                sqlcom.ExecuteNonQuery();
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
        /// Loads one timetable row into a new TimeTableInfo by reading the result set of
        /// timetable_View column by column. This is the read-side mirror of TimetableAdd and fills
        /// the same thirteen properties.
        /// </summary>
        public TimeTableInfo TimetableView(string pTimetableId)
        {
            // Created before the try block so that a TimeTableInfo is always returned, even when
            // the call fails or finds no row. In that case its properties keep whatever values the
            // TimeTableInfo constructor gives them.
            TimeTableInfo timetableinfo = new TimeTableInfo();

            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }

                SqlCommand sqlcom = new SqlCommand("timetable_View", sqlcon);
                sqlcom.CommandType = CommandType.StoredProcedure;
                SqlParameter param = new SqlParameter();
                param = sqlcom.Parameters.Add("@timetable_id", SqlDbType.VarChar);
                param.Value = pTimetableId;

                // ExecuteReader keeps the connection busy until the reader is closed. The finally
                // block below closes sqlcon in either case.
                SqlDataReader sqldr = sqlcom.ExecuteReader();

                // Each row read overwrites the same object, so if the procedure returns several
                // rows, the values from the last row are the ones returned. With zero rows the
                // loop body never runs.
                while (sqldr.Read())
                {
                    // Columns are looked up by name, including the spaces, so these strings must
                    // match the column names the procedure returns exactly. A name the result does
                    // not contain throws IndexOutOfRangeException, which is caught and leaves the
                    // earlier properties already set.
                    timetableinfo.TimetableId = sqldr["Timetable ID"].ToString();
                    timetableinfo.AllotmentId = sqldr["Allotment ID"].ToString();
                    timetableinfo.TeacherId = sqldr["Teacher ID"].ToString();
                    timetableinfo.SubjectId = sqldr["Subject ID"].ToString();
                    timetableinfo.DivisionId = sqldr["Division ID"].ToString();
                    timetableinfo.LabDivisionId = sqldr["Lab Division ID"].ToString();
                    timetableinfo.DayId = sqldr["Day ID"].ToString();
                    timetableinfo.CombinedMasterId = sqldr["Combined Master ID"].ToString();
                    timetableinfo.BifurcationMasterId = sqldr["Bifurcation Master ID"].ToString();
                    // The period number is parsed from text. A database null prints as "", which
                    // makes int.Parse throw FormatException, and the caller then gets an object
                    // filled only up to DivisionId-style fields read before this line.
                    timetableinfo.PeriodNo = int.Parse(sqldr["Period No"].ToString());
                    // A bit column comes back as a bool whose text is "True" or "False", which
                    // bool.Parse accepts. A column returned as an integer such as 1 would fail the
                    // parse instead.
                    timetableinfo.Block= bool.Parse(sqldr["Block"].ToString());
                    timetableinfo.Lock= bool.Parse(sqldr["Lock"].ToString());
                    timetableinfo.Description = sqldr["Description"].ToString();

                }
                // Reached only when every row converted without error. On the exception path this
                // line is skipped and the finally block's close is what releases the connection.
                sqldr.Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString());
            }
            finally
            {
                sqlcon.Close();
            }
            return timetableinfo;
        }

        /// <summary>
        /// Fills a new DataTable from timetable_ViewAll with no parameters. The columns and their
        /// names are whatever that procedure selects, so grids bound to the result change when the
        /// procedure does.
        /// </summary>
        public DataTable TimetableViewAll()
        {
            DataTable dt = new DataTable();

            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }

                // The string-and-connection constructor builds SelectCommand with
                // CommandType.Text. The next line switches it to StoredProcedure so the name is
                // run as a procedure with bound parameters.
                SqlDataAdapter sqlda = new SqlDataAdapter("timetable_ViewAll", sqlcon);
                sqlda.SelectCommand.CommandType = CommandType.StoredProcedure;
                // Fill leaves a connection in the state it found it. Because sqlcon was opened
                // above, it stays open until the finally block closes it.
                sqlda.Fill(dt);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString());
            }
            finally
            {
                sqlcon.Close();
            }
            // If Open or Fill fails, the table created at the top is returned with whatever it
            // holds, which is no rows when the failure comes before any load.
            return dt;
        }

        /// <summary>
        /// Returns the single value from timetable_MaxTimetableId as a string, and "" when the call
        /// fails. Any parsing or incrementing of that value happens in the caller.
        /// </summary>
        public string MaxOfTimetableId()
        {
            string maxTimetableId = "";
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }

                SqlCommand sqlcom = new SqlCommand("timetable_MaxTimetableId", sqlcon);
                sqlcom.CommandType = CommandType.StoredProcedure;

                // ExecuteScalar reads the first column of the first row. A database null there
                // prints as "", the same as the failure result. If no row comes back at all,
                // ExecuteScalar returns null, ToString throws, and the method again returns "".
                maxTimetableId = sqlcom.ExecuteScalar().ToString();
            }
            catch (Exception ex)
            {

                // This method shows ex.ToString(), with the exception type and stack trace, where
                // the write and table methods show only ex.Message.
                MessageBox.Show(ex.ToString());
            }
            finally
            {
                sqlcon.Close();
            }
            return maxTimetableId;
        }

        /// <summary>
        /// Returns what ViewClassTimetableofSinglePeriod selects for one division at one day and
        /// period number. On failure it returns an empty table, which looks the same as a slot with
        /// no entry.
        /// </summary>
        public DataTable ViewClassTimetableofSinglePeriod(string pdivisionId, string pDayId, int pPeriodNo)
        {
            DataTable dt = new DataTable();

            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }

                SqlDataAdapter sqlda = new SqlDataAdapter("ViewClassTimetableofSinglePeriod", sqlcon);
                sqlda.SelectCommand.CommandType = CommandType.StoredProcedure;
                SqlParameter param = new SqlParameter();

                // Adapter parameters are added to SelectCommand, because that is the command Fill
                // executes. Binding is by name, as with the plain commands.
                param = sqlda.SelectCommand.Parameters.Add("@division_id", SqlDbType.VarChar);
                param.Value = pdivisionId;

                param = sqlda.SelectCommand.Parameters.Add("@day_id", SqlDbType.VarChar);
                param.Value = pDayId;

                param = sqlda.SelectCommand.Parameters.Add("@period_no", SqlDbType.Int);
                param.Value = pPeriodNo;

                sqlda.Fill(dt);
            }

            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString());
            }
            finally
            {
                sqlcon.Close();
            }
            return dt;
        }

        public DataTable ViewTeacherTimetableofSinglePeriod(string pTeacherId, string pDayId, int pPeriodNo)
        {
            DataTable dt = new DataTable();

            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }

                SqlDataAdapter sqlda = new SqlDataAdapter("ViewTeacherTimetableofSinglePeriod", sqlcon);
                sqlda.SelectCommand.CommandType = CommandType.StoredProcedure;
                SqlParameter param = new SqlParameter();

                param = sqlda.SelectCommand.Parameters.Add("@teacher_id", SqlDbType.VarChar);
                param.Value = pTeacherId;

                param = sqlda.SelectCommand.Parameters.Add("@day_id", SqlDbType.VarChar);
                param.Value = pDayId;

                param = sqlda.SelectCommand.Parameters.Add("@period_no", SqlDbType.Int);
                param.Value = pPeriodNo;

                sqlda.Fill(dt);
            }

            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString());
            }
            finally
            {
                sqlcon.Close();
            }
            return dt;
        }

        public DataTable ViewLabTimetableofSinglePeriod(string pLabId, string pDayId, int pPeriodNo)
        {
            DataTable dt = new DataTable();

            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }

                SqlDataAdapter sqlda = new SqlDataAdapter("ViewLabTimetableofSinglePeriod", sqlcon);
                sqlda.SelectCommand.CommandType = CommandType.StoredProcedure;
                SqlParameter param = new SqlParameter();

                param = sqlda.SelectCommand.Parameters.Add("@lab_division_id", SqlDbType.VarChar);
                param.Value = pLabId;

                param = sqlda.SelectCommand.Parameters.Add("@day_id", SqlDbType.VarChar);
                param.Value = pDayId;

                param = sqlda.SelectCommand.Parameters.Add("@period_no", SqlDbType.Int);
                param.Value = pPeriodNo;

                sqlda.Fill(dt);
            }

            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString());
            }
            finally
            {
                sqlcon.Close();
            }
            return dt;
        }

        /// <summary>
        /// Drops the period number and sends only teacher id and day id to
        /// ViewTeacherTimetableofDay. Whatever rows the procedure selects for that day come back in
        /// one table.
        /// </summary>
        public DataTable ViewTeacherTimetableofDay(string pTeacherId, string pDayId)
        {
            DataTable dt = new DataTable();

            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }

                SqlDataAdapter sqlda = new SqlDataAdapter("ViewTeacherTimetableofDay", sqlcon);
                sqlda.SelectCommand.CommandType = CommandType.StoredProcedure;
                SqlParameter param = new SqlParameter();

                param = sqlda.SelectCommand.Parameters.Add("@teacher_id", SqlDbType.VarChar);
                param.Value = pTeacherId;

                param = sqlda.SelectCommand.Parameters.Add("@day_id", SqlDbType.VarChar);
                param.Value = pDayId;

                sqlda.Fill(dt);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString());
            }
            finally
            {
                sqlcon.Close();
            }
            return dt;
        }
        
        /// <summary>
        /// Sends division id, day id and period number to ViewFreeTeacherTimetableByPeriod and
        /// returns its rows unchanged. Any filtering happens in the procedure, not here.
        /// </summary>
        public DataTable ViewFreeTeacherTimetableByPeriod(string pDivisionID,string pDayId, int pPeriodNo)
        {
            DataTable dt = new DataTable();

            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }

                SqlDataAdapter sqlda = new SqlDataAdapter("ViewFreeTeacherTimetableByPeriod", sqlcon);
                sqlda.SelectCommand.CommandType = CommandType.StoredProcedure;
                SqlParameter param = new SqlParameter();

                param = sqlda.SelectCommand.Parameters.Add("@division_id", SqlDbType.VarChar);
                param.Value = pDivisionID;

                param = sqlda.SelectCommand.Parameters.Add("@day_id", SqlDbType.VarChar);
                param.Value = pDayId;

                param = sqlda.SelectCommand.Parameters.Add("@period_no", SqlDbType.Int);
                param.Value = pPeriodNo;

                sqlda.Fill(dt);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString());
            }
            finally
            {
                sqlcon.Close();
            }
            return dt;
        }

        /// <summary>
        /// Calls ViewFreeTeacherFromTimetableByPeriod with only day id and period number, without
        /// the division id that the method above sends, so its result is not narrowed by division
        /// on this side.
        /// </summary>
        public DataTable ViewFreeTeacherFromTimetableByPeriod(string pDayId, int pPeriodNo)
        {
            DataTable dt = new DataTable();

            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }

                SqlDataAdapter sqlda = new SqlDataAdapter("ViewFreeTeacherFromTimetableByPeriod", sqlcon);
                sqlda.SelectCommand.CommandType = CommandType.StoredProcedure;
                SqlParameter param = new SqlParameter();

                param = sqlda.SelectCommand.Parameters.Add("@day_id", SqlDbType.VarChar);
                param.Value = pDayId;

                param = sqlda.SelectCommand.Parameters.Add("@period_no", SqlDbType.Int);
                param.Value = pPeriodNo;

                sqlda.Fill(dt);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString());
            }
            finally
            {
                sqlcon.Close();
            }
            return dt;
        }

        /// <summary>
        /// Asks timetable_EmptyfieldCheck a yes-or-no question about a teacher and a division over
        /// a start period and a count, and returns the answer as a bool. The result is false both
        /// when the procedure says false and when anything fails.
        /// </summary>
        public bool CheckEmpty(string pTeacherId, string pDivisionId, string pDayId, int pStartPeriodNo, int pContineousPeriod)
        {
            bool retVal = false;
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }

                SqlCommand sqlcom = new SqlCommand("timetable_EmptyfieldCheck", sqlcon);
                sqlcom.CommandType = CommandType.StoredProcedure;
                SqlParameter param = new SqlParameter();

                param = sqlcom.Parameters.Add("@teacher_id", SqlDbType.VarChar);
                param.Value = pTeacherId;

                param = sqlcom.Parameters.Add("@division_id", SqlDbType.VarChar);
                param.Value = pDivisionId;

                param = sqlcom.Parameters.Add("@day_id", SqlDbType.VarChar);
                param.Value = pDayId;

                // The integer arguments go as @period_no_start and @continous_period. Names must
                // match the procedure's declared parameters character for character, and the
                // bifurcation check below uses @continuous_period for its counterpart.
                param = sqlcom.Parameters.Add("@period_no_start", SqlDbType.Int);
                param.Value = pStartPeriodNo;

                param = sqlcom.Parameters.Add("@continous_period", SqlDbType.Int);
                param.Value = pContineousPeriod;

                // The scalar must print as "True" or "False" (in any case) for bool.Parse to
                // accept it. A bit result does; a numeric 1/0 or a null, which makes ToString
                // throw, lands in the catch and yields false with a message box.
                retVal = bool.Parse(sqlcom.ExecuteScalar().ToString());
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
            finally
            {
                sqlcon.Close();
            }
            return retVal;
        }

        public bool CheckLabEmpty(string pLabDivisionId, string pDayId, int pPeriodNo, int pContineousPeriod)
        {
            bool retVal = false;
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }

                SqlCommand sqlcom = new SqlCommand("timetable_EmptyLabCheck", sqlcon);
                sqlcom.CommandType = CommandType.StoredProcedure;
                SqlParameter param = new SqlParameter();

                param = sqlcom.Parameters.Add("@lab_division_id", SqlDbType.VarChar);
                param.Value = pLabDivisionId;

                param = sqlcom.Parameters.Add("@day_id", SqlDbType.VarChar);
                param.Value = pDayId;

                param = sqlcom.Parameters.Add("@period_no", SqlDbType.Int);
                param.Value = pPeriodNo;

                param = sqlcom.Parameters.Add("@continous_period", SqlDbType.Int);
                param.Value = pContineousPeriod;

                retVal = bool.Parse(sqlcom.ExecuteScalar().ToString());
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
            finally
            {
                sqlcon.Close();
            }
            return retVal;
        }

        /// <summary>
        /// Sends only division id and day id to timetable_LabInDayCheck and parses the scalar to
        /// bool. There is no period argument, so the answer covers the whole day as far as this
        /// call is concerned.
        /// </summary>
        public bool CheckLabInDayForDivision(string pDivisionId, string pDayId)
        {
            bool retVal = false;
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }

                SqlCommand sqlcom = new SqlCommand("timetable_LabInDayCheck", sqlcon);
                sqlcom.CommandType = CommandType.StoredProcedure;
                SqlParameter param = new SqlParameter();

                param = sqlcom.Parameters.Add("@division_id", SqlDbType.VarChar);
                param.Value = pDivisionId;

                param = sqlcom.Parameters.Add("@day_id", SqlDbType.VarChar);
                param.Value = pDayId;

                retVal = bool.Parse(sqlcom.ExecuteScalar().ToString());
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
            finally
            {
                sqlcon.Close();
            }
            return retVal;
        }

        /// <summary>
        /// Sends teacher, day and period number to timetable_CheckCombinedAddRow and returns its
        /// parsed bool. The local is named retval here, but it starts false and is returned the
        /// same way as in the other checks.
        /// </summary>
        public bool CheckCombinedAddRow(string pTeacherId, string pDayId, int pPeriodNo)
        {
            bool retval = false;
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }

                SqlCommand sqlcom = new SqlCommand("timetable_CheckCombinedAddRow", sqlcon);
                sqlcom.CommandType = CommandType.StoredProcedure;
                SqlParameter param = new SqlParameter();

                param = sqlcom.Parameters.Add("@teacher_id", SqlDbType.VarChar);
                param.Value = pTeacherId;

                param = sqlcom.Parameters.Add("@day_id", SqlDbType.VarChar);
                param.Value = pDayId;

                param = sqlcom.Parameters.Add("@period_no", SqlDbType.Int);
                param.Value = pPeriodNo;

                retval = bool.Parse(sqlcom.ExecuteScalar().ToString());
            }
            catch (Exception ex)
            {

                MessageBox.Show(ex.ToString());
            }
            finally
            {
                sqlcon.Close();
            }
            return retval;
        }

        /// <summary>
        /// Returns the scalar from timetable_MaxOfPeriodNoByDayAndTeacherIDs as an int, or 0 when
        /// the result is a database null or the call fails. So 0 stands for "nothing found" and for
        /// "error" alike.
        /// </summary>
        public int MaxOfPeriodNoByDayAndTeacherIDs(string pTeacherId, string pDayId)
        {
            int retVal = 0;
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }

                SqlCommand sqlcom = new SqlCommand("timetable_MaxOfPeriodNoByDayAndTeacherIDs", sqlcon);
                sqlcom.CommandType = CommandType.StoredProcedure;

                SqlParameter param = new SqlParameter();

                param = sqlcom.Parameters.Add("@teacher_id", SqlDbType.VarChar);
                param.Value = pTeacherId;

                param = sqlcom.Parameters.Add("@day_id", SqlDbType.VarChar);
                param.Value = pDayId;

                // A database null keeps retVal at 0 without an exception. If the procedure returns
                // no row at all, ExecuteScalar gives null, which differs from DBNull.Value, so the
                // branch is entered, ToString throws, and the catch still leaves 0, this time with
                // a message box.
                if (sqlcom.ExecuteScalar() != DBNull.Value)
                {
                    // The scalar text must be a plain integer for int.Parse. For example, "5"
                    // gives 5, while a decimal text such as "5.0" throws and returns 0.
                    retVal = int.Parse(sqlcom.ExecuteScalar().ToString());
                }

            }
            catch (Exception ex)
            {

                MessageBox.Show(ex.ToString());
            }
            finally
            {
                sqlcon.Close();
            }
            return retVal;

        }

        /// <summary>
        /// Sends a single teacher id to ViewAllDaysBasedOnTeacherID and returns its rows. An
        /// unknown teacher and a failed call both come back as an empty table.
        /// </summary>
        public DataTable ViewAllDaysBasedOnTeacherID(string pTeacherId)
        {
            DataTable dt = new DataTable();

            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }

                SqlDataAdapter sqlda = new SqlDataAdapter("ViewAllDaysBasedOnTeacherID", sqlcon);
                sqlda.SelectCommand.CommandType = CommandType.StoredProcedure;
                SqlParameter param = new SqlParameter();

                param = sqlda.SelectCommand.Parameters.Add("@teacher_id", SqlDbType.VarChar);
                param.Value = pTeacherId;


                sqlda.Fill(dt);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString());
            }
            finally
            {
                sqlcon.Close();
            }
            return dt;
        }

        public bool CheckEmptyForBifurcation(string pBifurcationDetailsId, string pDayId, int pStartPeriodNo, int pContinuousPeriod)
        {
            bool retVal = false;
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }

                SqlCommand sqlcom = new SqlCommand("timetable_EmptyBifurcationPeriodCheck", sqlcon);
                sqlcom.CommandType = CommandType.StoredProcedure;
                SqlParameter param = new SqlParameter();

                param = sqlcom.Parameters.Add("@bifurcation_details_id", SqlDbType.VarChar);
                param.Value = pBifurcationDetailsId;

                param = sqlcom.Parameters.Add("@day_id", SqlDbType.VarChar);
                param.Value = pDayId;

                param = sqlcom.Parameters.Add("@period_no_start", SqlDbType.Int);
                param.Value = pStartPeriodNo;

                param = sqlcom.Parameters.Add("@continuous_period", SqlDbType.Int);
                param.Value = pContinuousPeriod;

                retVal = bool.Parse(sqlcom.ExecuteScalar().ToString());
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
            finally
            {
                sqlcon.Close();
            }
            return retVal;
        }

        /// <summary>
        /// The combined-entry counterpart: a combined details id, day and one period number go to
        /// timetable_EmptyCombinedPeriodCheck. There is no count argument, so only the one period
        /// is named.
        /// </summary>
        public bool CheckEmptyForCombinedEntry(string pCombinedDetailsId, string pDayId, int pPeriodNo)
        {
            bool retVal = false;
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }

                SqlCommand sqlcom = new SqlCommand("timetable_EmptyCombinedPeriodCheck", sqlcon);
                sqlcom.CommandType = CommandType.StoredProcedure;
                SqlParameter param = new SqlParameter();

                param = sqlcom.Parameters.Add("@combined_details_id", SqlDbType.VarChar);
                param.Value = pCombinedDetailsId;

                param = sqlcom.Parameters.Add("@day_id", SqlDbType.VarChar);
                param.Value = pDayId;

                param = sqlcom.Parameters.Add("@period_no", SqlDbType.Int);
                param.Value = pPeriodNo;

                retVal = bool.Parse(sqlcom.ExecuteScalar().ToString());
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
            finally
            {
                sqlcon.Close();
            }
            return retVal;
        }

        /// <summary>
        /// Sends one timetable id to timetable_CheckCombined and parses the scalar to bool. An id
        /// with no row usually gives no scalar at all, which ends in the catch and returns false,
        /// the same as a negative answer.
        /// </summary>
        public bool CheckForCombinedEntry(string pTimetableId)
        {
            bool retVal = false;
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }

                SqlCommand sqlcom = new SqlCommand("timetable_CheckCombined", sqlcon);
                sqlcom.CommandType = CommandType.StoredProcedure;
                SqlParameter param = new SqlParameter();

                param = sqlcom.Parameters.Add("@timetable_id", SqlDbType.VarChar);
                param.Value = pTimetableId;

                retVal = bool.Parse(sqlcom.ExecuteScalar().ToString());
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
            finally
            {
                sqlcon.Close();
            }
            return retVal;
        }

        /// <summary>
        /// Has the same shape as CheckForCombinedEntry but calls timetable_CheckBifurcation. The
        /// two answers come from separate round trips, so callers testing both pay for two
        /// connection opens.
        /// </summary>
        public bool CheckForBifurcationEntry(string pTimetableId)
        {
            bool retVal = false;
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }

                SqlCommand sqlcom = new SqlCommand("timetable_CheckBifurcation", sqlcon);
                sqlcom.CommandType = CommandType.StoredProcedure;
                SqlParameter param = new SqlParameter();

                param = sqlcom.Parameters.Add("@timetable_id", SqlDbType.VarChar);
                param.Value = pTimetableId;

                retVal = bool.Parse(sqlcom.ExecuteScalar().ToString());
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
            finally
            {
                sqlcon.Close();
            }
            return retVal;
        }

        /// <summary>
        /// Sets only the lock flag for one timetable id through timetable_LockEdit. pLock true is
        /// sent as bit 1 and false as 0. Nothing else on the row is sent.
        /// </summary>
        public void LockEdit(string pTimetableID, bool pLock)
        {
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }

                SqlCommand sqlcom = new SqlCommand("timetable_LockEdit", sqlcon);
                sqlcom.CommandType = CommandType.StoredProcedure;
                SqlParameter param = new SqlParameter();

                param = sqlcom.Parameters.Add("@timetable_id", SqlDbType.VarChar);
                param.Value = pTimetableID;

                param = sqlcom.Parameters.Add("@lock", SqlDbType.Bit);
                param.Value = pLock;

                sqlcom.ExecuteNonQuery();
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
        /// Extends LockEdit with a day id and period number, sent to timetable_LockCombinedEdit. As
        /// with the other writes, no result is read, so a call that matches nothing returns
        /// silently.
        /// </summary>
        public void LockCombinedEdit(string pTimetableID, bool pLock, string pDayID, int PeriodNo)
        {
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }

                SqlCommand sqlcom = new SqlCommand("timetable_LockCombinedEdit", sqlcon);
                sqlcom.CommandType = CommandType.StoredProcedure;
                SqlParameter param = new SqlParameter();

                param = sqlcom.Parameters.Add("@timetable_id", SqlDbType.VarChar);
                param.Value = pTimetableID;

                param = sqlcom.Parameters.Add("@lock", SqlDbType.Bit);
                param.Value = pLock;

                param = sqlcom.Parameters.Add("@day_id", SqlDbType.VarChar);
                param.Value = pDayID;

                param = sqlcom.Parameters.Add("@period_no", SqlDbType.VarChar);
                param.Value = PeriodNo;

                sqlcom.ExecuteNonQuery();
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
        /// Sends the same four values as LockCombinedEdit, but to timetable_LockBifurcationEdit.
        /// Callers choose between the two by the kind of entry the timetable id refers to.
        /// </summary>
        public void LockBifurcationEdit(string pTimetableID, bool pLock, string pDayID, int PeriodNo)
        {
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }

                SqlCommand sqlcom = new SqlCommand("timetable_LockBifurcationEdit", sqlcon);
                sqlcom.CommandType = CommandType.StoredProcedure;
                SqlParameter param = new SqlParameter();

                param = sqlcom.Parameters.Add("@timetable_id", SqlDbType.VarChar);
                param.Value = pTimetableID;

                param = sqlcom.Parameters.Add("@lock", SqlDbType.Bit);
                param.Value = pLock;

                param = sqlcom.Parameters.Add("@day_id", SqlDbType.VarChar);
                param.Value = pDayID;

                param = sqlcom.Parameters.Add("@period_no", SqlDbType.VarChar);
                param.Value = PeriodNo;

                sqlcom.ExecuteNonQuery();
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

        public bool CheckContinuousPeriodForTeacher(string pTeacherId, string pDayId, int pPeriodNo, int pContinuous)
        {
            bool retVal = false;
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }

                SqlCommand sqlcom = new SqlCommand("ContinuousPeriodCheck", sqlcon);
                sqlcom.CommandType = CommandType.StoredProcedure;
                SqlParameter param = new SqlParameter();

                param = sqlcom.Parameters.Add("@teacher_id", SqlDbType.VarChar);
                param.Value = pTeacherId;

                param = sqlcom.Parameters.Add("@day_id", SqlDbType.VarChar);
                param.Value = pDayId;

                param = sqlcom.Parameters.Add("@period_no_start", SqlDbType.Int);
                param.Value = pPeriodNo;

                param = sqlcom.Parameters.Add("@continuous_periods", SqlDbType.Int);
                param.Value = pContinuous;

                retVal = bool.Parse(sqlcom.ExecuteScalar().ToString());
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
            finally
            {
                sqlcon.Close();
            }
            return retVal;
        }

        /// <summary>
        /// Unlike LockEdit, this picks its target by teacher id, day and period number rather than
        /// by timetable id, and sends the pBlock bool as a Bit to timetable_BlockEdit.
        /// </summary>
        public void TimetableBlockEdit(string pTeacherId, string pDayID, int pPeriodNo, bool pBlock)
        {
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }

                SqlCommand sqlcom = new SqlCommand("timetable_BlockEdit", sqlcon);
                sqlcom.CommandType = CommandType.StoredProcedure;
                SqlParameter param = new SqlParameter();

                param = sqlcom.Parameters.Add("@teacher_id", SqlDbType.VarChar);
                param.Value = pTeacherId;

                param = sqlcom.Parameters.Add("@day_id", SqlDbType.VarChar);
                param.Value = pDayID;

                param = sqlcom.Parameters.Add("@period_no", SqlDbType.Int);
                param.Value = pPeriodNo;

                param = sqlcom.Parameters.Add("@bock", SqlDbType.Bit);
                param.Value = pBlock;

                sqlcom.ExecuteNonQuery();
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
        /// Sends one division id to FreePeriodsGetByDivisionId and returns the rows it selects. An
        /// empty table can mean either no rows or a failed call, the latter also shown in a message
        /// box.
        /// </summary>
        public DataTable FreePeriodsInaDivisionViewAll(string pdivisionId)
        {
            DataTable dt = new DataTable();

            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }

                SqlDataAdapter sqlda = new SqlDataAdapter("FreePeriodsGetByDivisionId", sqlcon);
                sqlda.SelectCommand.CommandType = CommandType.StoredProcedure;
                SqlParameter param = new SqlParameter();

                param = sqlda.SelectCommand.Parameters.Add("@division_id", SqlDbType.VarChar);
                param.Value = pdivisionId;

                sqlda.Fill(dt);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString());
            }
            finally
            {
                sqlcon.Close();
            }
            return dt;
        }

        /// <summary>
        /// Calls FreeFirstPeriodInDivisions with no parameters, so every call gets the same query
        /// and the result depends only on the data in the database.
        /// </summary>
        public DataTable FreeFirstPeriodInDivisionsViewAll()
        {
            DataTable dt = new DataTable();

            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }

                SqlDataAdapter sqlda = new SqlDataAdapter("FreeFirstPeriodInDivisions", sqlcon);
                sqlda.SelectCommand.CommandType = CommandType.StoredProcedure;
                
                sqlda.Fill(dt);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString());
            }
            finally
            {
                sqlcon.Close();
            }
            return dt;
        }

        /// <summary>
        /// Sends a day id and a teacher id to PeriodsReadyToFillForATeacher. They are added in the
        /// reverse order from most teacher lookups, which is harmless because binding is by name.
        /// </summary>
        public DataTable PeriodsReadyToFillForATeacherInADayViewAll(string pDayId, string pTeacherId)
        {
            DataTable dt = new DataTable();

            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }

                SqlDataAdapter sqlda = new SqlDataAdapter("PeriodsReadyToFillForATeacher", sqlcon);
                sqlda.SelectCommand.CommandType = CommandType.StoredProcedure;
                SqlParameter param = new SqlParameter();

                param = sqlda.SelectCommand.Parameters.Add("@day_id", SqlDbType.VarChar);
                param.Value = pDayId;

                param = sqlda.SelectCommand.Parameters.Add("@teacher_id", SqlDbType.VarChar);
                param.Value = pTeacherId;

                sqlda.Fill(dt);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString());
            }
            finally
            {
                sqlcon.Close();
            }
            return dt;
        }

        /// <summary>
        /// Sends a division id and a teacher id to FreePeriodsOfATeacherInaDivision, not to
        /// PeriodsReadyToFillForATeacher. Anyone tracing this method's results has to read that
        /// procedure.
        /// </summary>
        public DataTable PeriodsReadyToFillForATeacherViewAll(string pDivisionId, string pTeacherId)
        {
            DataTable dt = new DataTable();

            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }

                SqlDataAdapter sqlda = new SqlDataAdapter("FreePeriodsOfATeacherInaDivision", sqlcon);
                sqlda.SelectCommand.CommandType = CommandType.StoredProcedure;
                SqlParameter param = new SqlParameter();
                param = sqlda.SelectCommand.Parameters.Add("@division_id", SqlDbType.VarChar);
                param.Value = pDivisionId;
                param = sqlda.SelectCommand.Parameters.Add("@teacher_id", SqlDbType.VarChar);
                param.Value = pTeacherId;

                sqlda.Fill(dt);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString());
            }
            finally
            {
                sqlcon.Close();
            }
            return dt;
        }

        /// <summary>
        /// Sends division, day and period number to ViewTimetableIDForTeacherEdit and returns the
        /// rows. The caller picks whatever id column it needs from them.
        /// </summary>
        public DataTable ViewTimetableIDForTeacherEdit(string pDivisionId, string pDayId, int pPeriodNo)
        {
            DataTable dt = new DataTable();

            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }

                SqlDataAdapter sqlda = new SqlDataAdapter("ViewTimetableIDForTeacherEdit", sqlcon);
                sqlda.SelectCommand.CommandType = CommandType.StoredProcedure;
                SqlParameter param = new SqlParameter();

                param = sqlda.SelectCommand.Parameters.Add("@division_id", SqlDbType.VarChar);
                param.Value = pDivisionId;

                param = sqlda.SelectCommand.Parameters.Add("@day_id", SqlDbType.VarChar);
                param.Value = pDayId;

                param = sqlda.SelectCommand.Parameters.Add("@period_no", SqlDbType.Int);
                param.Value = pPeriodNo;
                
                sqlda.Fill(dt);
            }

            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString());
            }
            finally
            {
                sqlcon.Close();
            }
            return dt;
        }

        /// <summary>
        /// Sends division id, day id and subject id to timetable_SubjectInDayCheck and parses the
        /// scalar to bool, returning false on any failure.
        /// </summary>
        public bool CheckSubjectInDay(string pDivisionId, string pDayId,string pSubjectId)
        {
            bool retVal = false;
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }

                SqlCommand sqlcom = new SqlCommand("timetable_SubjectInDayCheck", sqlcon);
                sqlcom.CommandType = CommandType.StoredProcedure;
                SqlParameter param = new SqlParameter();

                param = sqlcom.Parameters.Add("@division_id", SqlDbType.VarChar);
                param.Value = pDivisionId;

                param = sqlcom.Parameters.Add("@day_id", SqlDbType.VarChar);
                param.Value = pDayId;

                param = sqlcom.Parameters.Add("@subject_id", SqlDbType.VarChar);
                param.Value = pSubjectId;

                retVal = bool.Parse(sqlcom.ExecuteScalar().ToString());
            }

            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
            finally
            {
                sqlcon.Close();
            }
            return retVal;
        }

        /// <summary>
        /// Sends division, day and period number to timetable_CheckPeriodExists. A true result
        /// needs the scalar to print as "True". A missing scalar or an error gives false, so false
        /// does not prove the slot is absent.
        /// </summary>
        public bool CheckPeriodExists(string pDivisionId, string pDayId, int pPeriodNo)
        {
            bool retVal = false;
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }

                SqlCommand sqlcom = new SqlCommand("timetable_CheckPeriodExists", sqlcon);
                sqlcom.CommandType = CommandType.StoredProcedure;
                SqlParameter param = new SqlParameter();

                param = sqlcom.Parameters.Add("@division_id", SqlDbType.VarChar);
                param.Value = pDivisionId;

                param = sqlcom.Parameters.Add("@day_id", SqlDbType.VarChar);
                param.Value = pDayId;

                param = sqlcom.Parameters.Add("@period_no", SqlDbType.Int);
                param.Value = pPeriodNo;

                retVal = bool.Parse(sqlcom.ExecuteScalar().ToString());
            }

            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
            finally
            {
                sqlcon.Close();
            }
            return retVal;
        }

        public bool CheckContinuousPeriodForInterchage(string pTeacherId, string pDayId, int pPeriodNo, int pContinuous, int pPeriodOccupied)
        {
            bool retVal = false;
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }

                SqlCommand sqlcom = new SqlCommand("ContinuousPeriodCheckForInterChange", sqlcon);
                sqlcom.CommandType = CommandType.StoredProcedure;
                SqlParameter param = new SqlParameter();

                param = sqlcom.Parameters.Add("@teacher_id", SqlDbType.VarChar);
                param.Value = pTeacherId;

                param = sqlcom.Parameters.Add("@day_id", SqlDbType.VarChar);
                param.Value = pDayId;

                param = sqlcom.Parameters.Add("@period_no_start", SqlDbType.Int);
                param.Value = pPeriodNo;

                param = sqlcom.Parameters.Add("@continuous_periods", SqlDbType.Int);
                param.Value = pContinuous;

                param = sqlcom.Parameters.Add("@period_occupied", SqlDbType.Int);
                param.Value = pPeriodOccupied;

                retVal = bool.Parse(sqlcom.ExecuteScalar().ToString());
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
            finally
            {
                sqlcon.Close();
            }
            return retVal;
        }

        /// <summary>
        /// Sends a division id and a teacher id to PeriodsOfTeacherInDivisionViewAll and returns
        /// its rows. This is the same parameter pair as PeriodsReadyToFillForATeacherViewAll, but a
        /// different procedure.
        /// </summary>
        public DataTable ViewAllPeriodsOfTeacherInDivision(string pdivisionId, string pTeacherId)
        {
            DataTable dt = new DataTable();

            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }

                SqlDataAdapter sqlda = new SqlDataAdapter("PeriodsOfTeacherInDivisionViewAll", sqlcon);
                sqlda.SelectCommand.CommandType = CommandType.StoredProcedure;
                SqlParameter param = new SqlParameter();

                param = sqlda.SelectCommand.Parameters.Add("@division_id", SqlDbType.VarChar);
                param.Value = pdivisionId;

                param = sqlda.SelectCommand.Parameters.Add("@teacher_id", SqlDbType.VarChar);
                param.Value = pTeacherId;

                sqlda.Fill(dt);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString());
            }
            finally
            {
                sqlcon.Close();
            }
            return dt;
        }

        public bool CheckTeacherFree(string pTeacherId, string pDayId, int pPeriodNo, int pContinuous)
        {
            bool retVal = false;
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }

                SqlCommand sqlcom = new SqlCommand("timetable_TeacherEmptyCheck", sqlcon);
                sqlcom.CommandType = CommandType.StoredProcedure;
                SqlParameter param = new SqlParameter();

                param = sqlcom.Parameters.Add("@teacher_id", SqlDbType.VarChar);
                param.Value = pTeacherId;

                param = sqlcom.Parameters.Add("@day_id", SqlDbType.VarChar);
                param.Value = pDayId;

                param = sqlcom.Parameters.Add("@period_no_start", SqlDbType.Int);
                param.Value = pPeriodNo;

                param = sqlcom.Parameters.Add("@continuous_periods", SqlDbType.Int);
                param.Value = pContinuous;

                retVal = bool.Parse(sqlcom.ExecuteScalar().ToString());
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
            finally
            {
                sqlcon.Close();
            }
            return retVal;
        }


        /// <summary>
        /// Sends one teacher id to AllotmentTimetableCountCheck and parses the scalar to bool. Any
        /// comparison of counts happens in that procedure. Here, as in every check, a failure
        /// reports false after the message box closes.
        /// </summary>
        public bool AllotmentTimetableEqualityCheck(string pTeacherId)
        {
            bool retVal = false;
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }

                SqlCommand sqlcom = new SqlCommand("AllotmentTimetableCountCheck", sqlcon);
                sqlcom.CommandType = CommandType.StoredProcedure;
                SqlParameter param = new SqlParameter();

                param = sqlcom.Parameters.Add("@teacher_id", SqlDbType.VarChar);
                param.Value = pTeacherId;
                
                retVal = bool.Parse(sqlcom.ExecuteScalar().ToString());
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
            finally
            {
                sqlcon.Close();
            }
            return retVal;
        }
    }
}
