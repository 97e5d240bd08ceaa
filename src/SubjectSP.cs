/*
 * Runs subject data access through SQL Server stored procedures on the shared static connection
 * DBConnections.sqlcon. Each method opens the connection when it is closed, shows any exception in
 * a message box and closes the connection in finally. Add and edit send six VarChar values.
 * Lookups return a SubjectInfo, a string or a bool, and the list and report methods fill a
 * DataTable through SqlDataAdapter, some with one or two filter parameters. Errors never reach the
 * caller, who receives the method's default result instead.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
namespace SchoolTimeTable
{
    /// <summary>
    /// Inherits DBConnections, so sqlcon in the finally blocks is the inherited static connection.
    /// </summary>
    class SubjectSP : DBConnections
    {
        /// <summary>
        /// Inserts a subject through subject_Add with its id, code, name, priority, colour and
        /// description.
        /// </summary>
        public void SubjectAdd(SubjectInfo subjectinfo)
        {
            try
            {
                if (DBConnections.sqlcon.State == ConnectionState.Closed)
                {
                    DBConnections.sqlcon.Open();
                }

                SqlCommand cmd = new SqlCommand("subject_Add", DBConnections.sqlcon);
                cmd.CommandType = CommandType.StoredProcedure;

                SqlParameter para = new SqlParameter();

                para = cmd.Parameters.Add("@subject_id", SqlDbType.VarChar);
                para.Value = subjectinfo.SubjectId;

                para = cmd.Parameters.Add("@subject_code", SqlDbType.VarChar);
                para.Value = subjectinfo.SubjectCode;

                para = cmd.Parameters.Add("@subject_name", SqlDbType.VarChar);
                para.Value = subjectinfo.SubjectName;

                // Priority and colour are strings on SubjectInfo (SubjectView assigns them from
                // ToString) and are sent as VarChar. Any conversion to another column type happens
                // in SQL Server.
                para = cmd.Parameters.Add("@priority", SqlDbType.VarChar);
                para.Value = subjectinfo.Priority;

                para = cmd.Parameters.Add("@subject_colour", SqlDbType.VarChar);
                para.Value = subjectinfo.SubjectColour;

                para = cmd.Parameters.Add("@description", SqlDbType.VarChar);
                para.Value = subjectinfo.Description;


                // The affected-row count is not checked; a failure shows only as the dialog, and
                // the method returns normally.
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
        /// Sends the same six parameters as SubjectAdd, in the same order, to subject_Edit.
        /// </summary>
        public void SubjectEdit(SubjectInfo subjectinfo)
        {
            try
            {
                if (DBConnections.sqlcon.State == ConnectionState.Closed)
                {
                    DBConnections.sqlcon.Open();
                }

                SqlCommand cmd = new SqlCommand("subject_Edit", DBConnections.sqlcon);
                cmd.CommandType = CommandType.StoredProcedure;

                SqlParameter para = new SqlParameter();

                para = cmd.Parameters.Add("@subject_id", SqlDbType.VarChar);
                para.Value = subjectinfo.SubjectId;

                para = cmd.Parameters.Add("@subject_code", SqlDbType.VarChar);
                para.Value = subjectinfo.SubjectCode;

                para = cmd.Parameters.Add("@subject_name", SqlDbType.VarChar);
                para.Value = subjectinfo.SubjectName;

                para = cmd.Parameters.Add("@priority", SqlDbType.VarChar);
                para.Value = subjectinfo.Priority;

                para = cmd.Parameters.Add("@subject_colour", SqlDbType.VarChar);
                para.Value = subjectinfo.SubjectColour;

                para = cmd.Parameters.Add("@description", SqlDbType.VarChar);
                para.Value = subjectinfo.Description;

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
        /// Deletes through subject_Delete using only the subject id; an error is shown and
        /// swallowed like the others.
        /// </summary>
        public void SubjectDelete(string pSubjectId)
        {
            try
            {
                if (DBConnections.sqlcon.State == ConnectionState.Closed)
                    DBConnections.sqlcon.Open();

                SqlCommand cmd = new SqlCommand("subject_Delete", DBConnections.sqlcon);
                cmd.CommandType = CommandType.StoredProcedure;

                SqlParameter para = new SqlParameter();

                para = cmd.Parameters.Add("@subject_id", SqlDbType.VarChar);
                para.Value = pSubjectId;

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
        /// Builds a SubjectInfo from the rows of subject_View. No row leaves it as constructed, and
        /// several rows leave the last row's values.
        /// </summary>
        public SubjectInfo SubjectView(string pSubjectId)
        {
            SubjectInfo subjectinfo = new SubjectInfo();

            try
            {
                if (DBConnections.sqlcon.State == ConnectionState.Closed) DBConnections.sqlcon.Open();

                SqlCommand cmd = new SqlCommand("subject_View", DBConnections.sqlcon);
                cmd.CommandType = CommandType.StoredProcedure;
                SqlParameter para = new SqlParameter();
                para = cmd.Parameters.Add("@subject_id", SqlDbType.VarChar);
                para.Value = pSubjectId;

                SqlDataReader sqlread = cmd.ExecuteReader();
                while (sqlread.Read())
                {
                    // Columns are looked up by result-set name, spaces included. An unknown name
                    // throws and the dialog follows, with only the fields set before it filled.
                    subjectinfo.SubjectId = sqlread["Subject ID"].ToString();
                    subjectinfo.SubjectCode = sqlread["Subject Code"].ToString();
                    subjectinfo.SubjectName = sqlread["Subject Name"].ToString();
                    subjectinfo.Priority = sqlread["Priority"].ToString();
                    subjectinfo.SubjectColour = sqlread["Subject Colour"].ToString();
                    subjectinfo.Description = sqlread["Description"].ToString();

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

            return subjectinfo;
        }

        public DataTable SubjectViewByAlphabet(string pSubjectname)
        {
            DataTable dtable = new DataTable();

            try
            {
                if (DBConnections.sqlcon.State == ConnectionState.Closed) DBConnections.sqlcon.Open();

                SqlDataAdapter sda = new SqlDataAdapter("subject_ViewByALphabet", DBConnections.sqlcon);
                sda.SelectCommand.CommandType = CommandType.StoredProcedure;
                // Parameters.Add returns the new parameter, so its Value is set in the same
                // statement.
                sda.SelectCommand.Parameters.Add("@subject_name", SqlDbType.VarChar).Value = pSubjectname;
                sda.Fill(dtable);
            }
            catch(Exception x)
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
        /// Returns "" when the code is unknown.
        /// </summary>
        public string SubjectReturnsId(string pSubjectCode)
        {
            string strSubId = "";


            try
            {
                if (DBConnections.sqlcon.State == ConnectionState.Closed) DBConnections.sqlcon.Open();

                SqlCommand cmd = new SqlCommand("subject_ReturnIdByCode", DBConnections.sqlcon);
                cmd.CommandType = CommandType.StoredProcedure;
                SqlParameter para = new SqlParameter();
                para = cmd.Parameters.Add("@subject_code", SqlDbType.VarChar);
                para.Value = pSubjectCode;
                // A code that matches no row gives null, which Convert.ToString turns into "".
                strSubId = Convert.ToString(cmd.ExecuteScalar());
            }
            catch(Exception x)
            {
                MessageBox.Show(x.ToString());
            }
            finally
            {
                sqlcon.Close();
            }
            return strSubId;

         }

        /// <summary>
        /// Returns all subjects from subject_ViewAll; an error leaves a table with no rows or
        /// columns.
        /// </summary>
        public DataTable SubjectViewAll()
        {
            DataTable dtable = new DataTable();

            try
            {
                if (DBConnections.sqlcon.State == ConnectionState.Closed) DBConnections.sqlcon.Open();

                SqlDataAdapter sda = new SqlDataAdapter("subject_ViewAll", DBConnections.sqlcon);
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
        /// Reads the single value of subject_MaxSubjectID as text.
        /// </summary>
        public string MaxOfSubjectId()
        {
            string strSubId = "";


            try
            {
                if (DBConnections.sqlcon.State == ConnectionState.Closed) DBConnections.sqlcon.Open();

                SqlCommand cmd = new SqlCommand("subject_MaxSubjectID", DBConnections.sqlcon);
                cmd.CommandType = CommandType.StoredProcedure;
                // Unlike SubjectReturnsId, this uses plain ToString, so an empty result throws
                // NullReferenceException and "" comes back only after the dialog. A NULL value
                // becomes "" through DBNull without one.
                strSubId = (cmd.ExecuteScalar()).ToString();

            }
            catch (Exception x)
            {
                MessageBox.Show(x.ToString());
            }
            finally
            {
                sqlcon.Close();
            }
            return strSubId;

        }

        /// <summary>
        /// Returns true whenever subject_DuplicationCode gives any first value, DBNull included. It
        /// returns false on an empty result and also on any error.
        /// </summary>
        public bool CheckDuplicateSubjectCode(string pCode)                                                                        
        {
            bool bretval = false;
            try
            {
                
                    if (DBConnections.sqlcon.State == ConnectionState.Closed) DBConnections.sqlcon.Open();

                    SqlCommand cmd = new SqlCommand("subject_DuplicationCode", DBConnections.sqlcon);
                    cmd.CommandType = CommandType.StoredProcedure;
                    SqlParameter para = new SqlParameter();

                    para = cmd.Parameters.Add("@subject_code", SqlDbType.VarChar);
                    para.Value = pCode;
                    // ExecuteScalar returns the first column of the first row, or null when the
                    // procedure returns no rows.
                    object obj = cmd.ExecuteScalar();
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
        /// Returns report rows from ViewReportSubjectWiseTeacher for one room id, or an empty table
        /// on error.
        /// </summary>
        public DataTable ViewReportSubjectWiseTeacher(string pRoomId)
        {
            DataTable dt = new DataTable();
            try
            {
                if (DBConnections.sqlcon.State == ConnectionState.Closed) DBConnections.sqlcon.Open();

                SqlDataAdapter sda = new SqlDataAdapter("ViewReportSubjectWiseTeacher", DBConnections.sqlcon);
                sda.SelectCommand.CommandType = CommandType.StoredProcedure;
                // The room id is the only filter passed; what the report contains is set by the
                // procedure.
                sda.SelectCommand.Parameters.Add("@room_id", SqlDbType.VarChar).Value = pRoomId;
                sda.Fill(dt);
            }
            catch (Exception x)
            {
                MessageBox.Show(x.ToString());
            }
            finally
            {
                sqlcon.Close();
            }
            return dt;
        }

        /// <summary>
        /// Works like ViewReportSubjectWiseTeacher, with the subject code added as a second filter.
        /// </summary>
        public DataTable ViewReportTeacherBySubject(string pRoomId, string pSubCode)
        {
            DataTable dt = new DataTable();
            try
            {
                if (DBConnections.sqlcon.State == ConnectionState.Closed) DBConnections.sqlcon.Open();

                SqlDataAdapter sda = new SqlDataAdapter("ViewReportTeacherBySubject", DBConnections.sqlcon);
                sda.SelectCommand.CommandType = CommandType.StoredProcedure;
                sda.SelectCommand.Parameters.Add("@room_id", SqlDbType.VarChar).Value = pRoomId;
                sda.SelectCommand.Parameters.Add("@subject_code", SqlDbType.VarChar).Value = pSubCode;
                // Fill uses the connection opened above and leaves it open; the finally block
                // closes it.
                sda.Fill(dt);
            }
            catch (Exception x)
            {
                MessageBox.Show(x.ToString());
            }
            finally
            {
                sqlcon.Close();
            }
            return dt;
        }

    }
}
