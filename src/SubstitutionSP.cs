/*
 * Reads and writes substitutions through stored procedures on the sqlcon connection inherited from
 * DBConnections. Writes take a SubstitutionInfo, or a date and a leave teacher id. Reads return a
 * DataTable filled by a SqlDataAdapter. No method throws to its caller: each shows the exception
 * text in a MessageBox and then returns its default, an empty DataTable or an empty string. Each
 * call closes sqlcon before it returns and no transaction is opened, so a delete followed by
 * several adds is not done as one unit.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace SchoolTimeTable
{
    /// <summary>
    /// Data access for substitutions: the periods of a teacher on leave on a date and who takes
    /// each. Each method opens sqlcon only if it is closed and always closes it in finally.
    /// </summary>
    class SubstitutionSP : DBConnections
    {
        /// <summary>
        /// Inserts one row through substitution_Add. SubstitutionId is sent as given, because
        /// nothing in this method generates it.
        /// </summary>
        public void SubstitutionAdd(SubstitutionInfo substitutioninfo)
        {
            try
            {
                // A connection already open is reused, because calling Open on an open
                // SqlConnection throws.
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }

                SqlCommand cmd = new SqlCommand("substitution_Add", sqlcon);
                cmd.CommandType = CommandType.StoredProcedure;

                // The new SqlParameter is replaced at once: Parameters.Add returns the parameter
                // it creates, and each Value is set on that returned one.
                SqlParameter param = new SqlParameter();
                param = cmd.Parameters.Add("@substitution_id", SqlDbType.VarChar);
                param.Value = substitutioninfo.SubstitutionId;
                param = cmd.Parameters.Add("@substitution_date", SqlDbType.VarChar);
                param.Value = substitutioninfo.SubstitutionDate;
                param = cmd.Parameters.Add("@leave_teacher_id", SqlDbType.VarChar);
                param.Value = substitutioninfo.LeaveTeacherId;
                param = cmd.Parameters.Add("@day_id", SqlDbType.VarChar);
                param.Value = substitutioninfo.DayId;
                // This is the only Int parameter; every other value, the date included, goes to
                // the procedure as VarChar text.
                param = cmd.Parameters.Add("@period_no", SqlDbType.Int);
                param.Value = substitutioninfo.PeriodNo;
                param = cmd.Parameters.Add("@division_id", SqlDbType.VarChar);
                param.Value = substitutioninfo.DivisionId;
                param = cmd.Parameters.Add("@subject_id", SqlDbType.VarChar);
                param.Value = substitutioninfo.SubjectId;
                param = cmd.Parameters.Add("@substitute_teacher_id", SqlDbType.VarChar);
                param.Value = substitutioninfo.SubstituteTeacherId;

                // Any exception from the procedure goes to the catch below, and the method returns
                // normally either way.
                cmd.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                // ex.ToString() shows the exception type, its message and the stack trace, not
                // just Message.
                MessageBox.Show(ex.ToString());
            }
            finally
            {
                // This runs on success and on failure, so sqlcon is closed whenever the method
                // returns.
                sqlcon.Close();
            }
        }

        // Removes what was saved for a teacher on leave on a date
        public void SubstitutionDeleteByDateAndTeacher(string pDate, string pLeaveTeacherId)
        {
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }

                // pDate is passed as text, the same way SubstitutionAdd sends the date, so both
                // sides get the same string form.
                SqlCommand cmd = new SqlCommand("substitution_DeleteByDateAndTeacher", sqlcon);
                cmd.CommandType = CommandType.StoredProcedure;

                SqlParameter param = new SqlParameter();
                param = cmd.Parameters.Add("@substitution_date", SqlDbType.VarChar);
                param.Value = pDate;
                param = cmd.Parameters.Add("@leave_teacher_id", SqlDbType.VarChar);
                param.Value = pLeaveTeacherId;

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
        /// Returns the procedure's single scalar as text; on an exception it returns the empty
        /// string it set first.
        /// </summary>
        public string MaxOfSubstitutionId()
        {
            string strMax = "";
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }

                SqlCommand cmd = new SqlCommand("substitution_MaxSubstitutionId", sqlcon);
                cmd.CommandType = CommandType.StoredProcedure;

                // If the procedure returns no row, ExecuteScalar gives null and ToString throws,
                // so the catch shows the error and strMax stays "". A DBNull result becomes "".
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

        // Period, class, subject, teacher on leave and substitute of each period substituted on a date
        public DataTable SubstitutionViewByDate(string pDate)
        {
            // The table is created before the try, so a failed query still returns an empty table
            // and never null.
            DataTable dt = new DataTable();
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }

                // sqlcon is already open here, so Fill leaves it open; the finally block closes
                // it.
                SqlDataAdapter da = new SqlDataAdapter("substitution_ViewByDate", sqlcon);
                da.SelectCommand.CommandType = CommandType.StoredProcedure;

                SqlParameter param = new SqlParameter();
                param = da.SelectCommand.Parameters.Add("@substitution_date", SqlDbType.VarChar);
                param.Value = pDate;
                // The columns come from the procedure's result set; no column is named in this
                // method.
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

        // The period and substitute teacher id of each period saved for a teacher on leave on a date
        public DataTable SubstitutionViewByDateAndTeacher(string pDate, string pLeaveTeacherId)
        {
            DataTable dt = new DataTable();
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }

                // Same open, fill and close pattern as SubstitutionViewByDate, with a second
                // filter.
                SqlDataAdapter da = new SqlDataAdapter("substitution_ViewByDateAndTeacher", sqlcon);
                da.SelectCommand.CommandType = CommandType.StoredProcedure;

                SqlParameter param = new SqlParameter();
                param = da.SelectCommand.Parameters.Add("@substitution_date", SqlDbType.VarChar);
                param.Value = pDate;
                // With both filters applied, the table holds the rows of one teacher on leave on
                // one date.
                param = da.SelectCommand.Parameters.Add("@leave_teacher_id", SqlDbType.VarChar);
                param.Value = pLeaveTeacherId;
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

        // The teachers on leave on a date
        public DataTable LeaveTeacherViewByDate(string pDate)
        {
            DataTable dt = new DataTable();
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }

                // Takes the single date parameter, like SubstitutionViewByDate; only the procedure
                // called is different.
                SqlDataAdapter da = new SqlDataAdapter("substitution_LeaveTeacherViewByDate", sqlcon);
                da.SelectCommand.CommandType = CommandType.StoredProcedure;

                SqlParameter param = new SqlParameter();
                param = da.SelectCommand.Parameters.Add("@substitution_date", SqlDbType.VarChar);
                param.Value = pDate;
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

        // Each substitute of a date and the periods taken
        public DataTable ExtraWorkViewByDate(string pDate)
        {
            DataTable dt = new DataTable();
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }

                // One date parameter again; how rows are grouped per substitute is decided by the
                // procedure.
                SqlDataAdapter da = new SqlDataAdapter("substitution_ExtraWorkViewByDate", sqlcon);
                da.SelectCommand.CommandType = CommandType.StoredProcedure;

                SqlParameter param = new SqlParameter();
                param = da.SelectCommand.Parameters.Add("@substitution_date", SqlDbType.VarChar);
                param.Value = pDate;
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
            // The table is empty both when the date has no rows and when the query failed; the
            // caller cannot tell the two apart.
            return dt;
        }
    }
}
