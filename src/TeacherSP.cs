/*
 * Wraps the teacher stored procedures. Add and edit send every TeacherInfo field, delete and the
 * single-row lookup go by teacher id, and six listing calls fill DataTables through
 * SqlDataAdapter. Three scalar calls return the largest teacher id, whether a code is already
 * stored, and the id that belongs to a code. Each method opens sqlcon from DBConnections when it
 * is closed, runs one procedure, shows any exception in a MessageBox instead of throwing, and
 * closes the connection in finally. A caller therefore learns of a failure only from the
 * MessageBox and from default results: an empty DataTable, an empty string, false, or a partly
 * filled TeacherInfo.
 */
using System;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data;

namespace SchoolTimeTable
{
    /// <summary>
    /// Keeps no fields of its own; every method shares the base class connection and leaves it
    /// closed on return.
    /// </summary>
    class TeacherSP: DBConnections
    {
        //************************************SAVING METHOD*******************************
        public void TeacherAdd(TeacherInfo teacherinfo)
        {
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }

                // The parameter names must match those teacher_Add declares; the order of the Add
                // calls below does not matter because they are bound by name.
                SqlCommand cmd = new SqlCommand("teacher_Add", sqlcon);
                cmd.CommandType = CommandType.StoredProcedure;

                // MaxPeriods and OrderNo go as Int and the rest as VarChar with sizes taken from
                // the values. A string property left null gives a parameter value of null rather
                // than DBNull.Value, which ADO.NET treats as not supplied, so the procedure's own
                // default, if it has one, applies.
                cmd.Parameters.Add("@teacher_id", SqlDbType.VarChar).Value = teacherinfo.TeacherId;
                cmd.Parameters.Add("@teacher_code", SqlDbType.VarChar).Value = teacherinfo.TeacherCode;
                cmd.Parameters.Add("@teacher_name", SqlDbType.VarChar).Value = teacherinfo.TeacherName;
                cmd.Parameters.Add("@max_periods", SqlDbType.Int).Value = teacherinfo.MaxPeriods;
                cmd.Parameters.Add("@order_no", SqlDbType.Int).Value = teacherinfo.OrderNo;
                cmd.Parameters.Add("@gender", SqlDbType.VarChar).Value = teacherinfo.Gender;
                cmd.Parameters.Add("@address", SqlDbType.VarChar).Value = teacherinfo.Address;
                cmd.Parameters.Add("@phoneno", SqlDbType.VarChar).Value = teacherinfo.Phoneno;
                cmd.Parameters.Add("@email_id", SqlDbType.VarChar).Value = teacherinfo.EmailId;
                cmd.Parameters.Add("@teacher_colour", SqlDbType.VarChar).Value = teacherinfo.TeacherColour;
                cmd.Parameters.Add("@description", SqlDbType.VarChar).Value = teacherinfo.Description;
                
                // The affected row count is ignored, so adding nothing and adding one row look
                // alike.
                cmd.ExecuteNonQuery();


            }
            catch (System.Exception e)

            {
                // The full exception text, including the stack trace, is what the user sees;
                // nothing is logged or rethrown.
                MessageBox.Show(e.ToString());

            }
            finally
            {
                sqlcon.Close();
            }
        }

        //*********************************EDIT METHOD******************************
        public void TeacherEdit(TeacherInfo teacherinfo)
        {
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }

                // Sends the same eleven parameters as TeacherAdd with the same types, so both
                // lists must change together when a teacher field is added.
                SqlCommand cmd = new SqlCommand("teacher_Edit", sqlcon);
                cmd.CommandType = CommandType.StoredProcedure;

                cmd.Parameters.Add("@teacher_id", SqlDbType.VarChar).Value = teacherinfo.TeacherId;
                cmd.Parameters.Add("@teacher_code", SqlDbType.VarChar).Value = teacherinfo.TeacherCode;
                cmd.Parameters.Add("@teacher_name", SqlDbType.VarChar).Value = teacherinfo.TeacherName;
                cmd.Parameters.Add("@max_periods", SqlDbType.Int).Value = teacherinfo.MaxPeriods;
                cmd.Parameters.Add("@order_no", SqlDbType.Int).Value = teacherinfo.OrderNo;
                cmd.Parameters.Add("@gender", SqlDbType.VarChar).Value = teacherinfo.Gender;
                cmd.Parameters.Add("@address", SqlDbType.VarChar).Value = teacherinfo.Address;
                cmd.Parameters.Add("@phoneno", SqlDbType.VarChar).Value = teacherinfo.Phoneno;
                cmd.Parameters.Add("@email_id", SqlDbType.VarChar).Value = teacherinfo.EmailId;
                cmd.Parameters.Add("@teacher_colour", SqlDbType.VarChar).Value = teacherinfo.TeacherColour;
                cmd.Parameters.Add("@description", SqlDbType.VarChar).Value = teacherinfo.Description;

                cmd.ExecuteNonQuery();


            }
            catch (System.Exception e)

            {
                MessageBox.Show(e.ToString());

            }
            finally
            {
                sqlcon.Close();
            }
        }

        //***********************************DELETE METHOD***********************
        public void TeacherDelete(string pTeacherID)
        {
            try
            {
                // A one-line form of the same open check, with the same behaviour.
                if (sqlcon.State == ConnectionState.Closed) sqlcon.Open();

                SqlCommand cmd = new SqlCommand("teacher_Delete", sqlcon);
                cmd.CommandType = CommandType.StoredProcedure;

                SqlParameter param = new SqlParameter();
                param = cmd.Parameters.Add("@teacher_id", SqlDbType.VarChar);
                param.Value = pTeacherID;

                // No row count is read, so an unknown id is silently accepted.
                cmd.ExecuteNonQuery();

            }
            catch (System.Exception e)

            {
                MessageBox.Show(e.ToString());

            }
            finally
            {
                sqlcon.Close();
            }

        }

        //***********************************VIEW BY ID METHOD**************************
        public TeacherInfo TeacherView(string pTeacherID)
        {
            // Built before the try so a failed or empty lookup still returns an object rather than
            // null.
            TeacherInfo teacherinfo = new TeacherInfo();
            
            try
            {
                if (sqlcon.State == ConnectionState.Closed) sqlcon.Open();

                SqlCommand cmd = new SqlCommand("teacher_View", sqlcon);
                cmd.CommandType = CommandType.StoredProcedure;

                SqlParameter param = new SqlParameter();
                param = cmd.Parameters.Add("@teacher_id", SqlDbType.VarChar);
                param.Value = pTeacherID;
                SqlDataReader dr = cmd.ExecuteReader();
                
                // Each row overwrites every field, so with several rows the values of the last one
                // remain.
                while (dr.Read())
                {
                    // Column aliases such as Teacher ID must match teacher_View's result names
                    // exactly, spaces included.
                    teacherinfo.TeacherId = dr["Teacher ID"].ToString();
                    teacherinfo.TeacherCode = dr["Teacher Code"].ToString();
                    teacherinfo.TeacherName = dr["Teacher Name"].ToString();
                    // The two int columns pass through ToString and int.Parse, so a NULL value
                    // gives an empty string that int.Parse rejects with FormatException. The catch
                    // then shows it and the method returns a TeacherInfo holding only the id, code
                    // and name assigned above.
                    teacherinfo.MaxPeriods = int.Parse(dr["Maximum Period"].ToString());
                    teacherinfo.OrderNo = int.Parse(dr["Order Number"].ToString());
                    teacherinfo.Gender = dr["Gender"].ToString();
                    teacherinfo.Address = dr["Address"].ToString();
                    teacherinfo.Phoneno = dr["Phone Number"].ToString();
                    teacherinfo.EmailId = dr["Email ID"].ToString();
                    teacherinfo.TeacherColour = dr["Teacher Colour"].ToString();
                    teacherinfo.Description = dr["Description"].ToString();
                    
                }
                dr.Close();

            }
            catch (System.Exception e)

            {
                MessageBox.Show(e.ToString());

            }
            finally
            {
                sqlcon.Close();
            }
            return teacherinfo;
        }

        //************************************VIEW BY NAME METHOD***************************
        public DataTable TeacherViewByName(string pTeacherName)
        {
            DataTable dt = new DataTable();
            try
            {
                if (sqlcon.State == ConnectionState.Closed) sqlcon.Open();

                // The search value is bound to the adapter's SelectCommand, which Fill runs; how
                // names are matched is decided inside teacher_ViewByName, not here.
                SqlDataAdapter da = new SqlDataAdapter("teacher_ViewByName", sqlcon);
                da.SelectCommand.CommandType = CommandType.StoredProcedure;

                da.SelectCommand.Parameters.Add("@teacher_name", SqlDbType.VarChar).Value = pTeacherName;
                // Fill adds columns and rows to dt using the result's column names, so grids bound
                // to it show the procedure's aliases as headers.
                da.Fill(dt);
            }
            catch (System.Exception e)

            {
                MessageBox.Show(e.ToString());

            }
            finally
            {
                sqlcon.Close();
            }
            return dt;
        }

        //***********************************VIEWALL METHOD***************************
        public DataTable TeacherViewAll()
        {
            DataTable dt = new DataTable();
            try
            {
                if (sqlcon.State == ConnectionState.Closed) sqlcon.Open();

                SqlDataAdapter da = new SqlDataAdapter("teacher_ViewAll", sqlcon);
                da.SelectCommand.CommandType = CommandType.StoredProcedure;
                
                da.Fill(dt);
            }
            catch (System.Exception e)

            {
                MessageBox.Show(e.ToString());

            }
            finally
            {
                sqlcon.Close();
            }
            return dt;
        }


        //**********************************VIEW BY SEARCH NAME ALPHABET METHOD***************
        public DataTable TeacherViewByAlphabet(string pTeacherName)
        {
            DataTable dt = new DataTable();
            try
            {
                if (sqlcon.State == ConnectionState.Closed) sqlcon.Open();

                // Same shape as TeacherViewByName, sending one @teacher_name value but calling
                // teacher_ViewByAlphabet.
                SqlDataAdapter da = new SqlDataAdapter("teacher_ViewByAlphabet", sqlcon);
                da.SelectCommand.CommandType = CommandType.StoredProcedure;

                da.SelectCommand.Parameters.Add("@teacher_name", SqlDbType.VarChar).Value = pTeacherName;
                da.Fill(dt);
            }
            catch (System.Exception e)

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
        /// Lists teachers through teacher_ViewAllByDifferntName with no parameters; the procedure
        /// name is used exactly as spelled here.
        /// </summary>
        public DataTable TeacherViewAllByNames()
        {
            DataTable dt = new DataTable();
            try
            {
                if (sqlcon.State == ConnectionState.Closed) sqlcon.Open();

                SqlDataAdapter da = new SqlDataAdapter("teacher_ViewAllByDifferntName", sqlcon);
                da.SelectCommand.CommandType = CommandType.StoredProcedure;

                da.Fill(dt);
            }
            catch (System.Exception e)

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
        /// Calls ViewTeacherListForTeacherEdit, whose name lacks the teacher_ prefix the other
        /// procedures in this class use.
        /// </summary>
        public DataTable ViewTeacherListForTeacherEdit()
        {
            DataTable dt = new DataTable();
            try
            {
                if (sqlcon.State == ConnectionState.Closed) sqlcon.Open();

                SqlDataAdapter da = new SqlDataAdapter("ViewTeacherListForTeacherEdit", sqlcon);
                da.SelectCommand.CommandType = CommandType.StoredProcedure;

                da.Fill(dt);
            }
            catch (System.Exception e)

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
        /// No parameters are sent; any ordering of the rows comes from teacher_ViewAllByOrderNo
        /// itself, not from this code.
        /// </summary>
        public DataTable TeacherViewAllByOrderNo()
        {
            DataTable dt = new DataTable();
            try
            {
                if (sqlcon.State == ConnectionState.Closed) sqlcon.Open();

                SqlDataAdapter da = new SqlDataAdapter("teacher_ViewAllByOrderNo", sqlcon);
                da.SelectCommand.CommandType = CommandType.StoredProcedure;

                da.Fill(dt);
            }
            catch (System.Exception e)

            {
                MessageBox.Show(e.ToString());

            }
            finally
            {
                sqlcon.Close();
            }
            return dt;
        }

        //***********************************MAX OF TEACHER ID METHOD*************************
        public string MaxOfTeacherID()
        {
            string pTeacherID = "";
            try
            {
                if (sqlcon.State == ConnectionState.Closed) sqlcon.Open();

                SqlCommand cmd = new SqlCommand("teacher_MaxTeacherID", sqlcon);
                cmd.CommandType = CommandType.StoredProcedure;
                // A NULL scalar becomes an empty string through DBNull.ToString; if the call
                // throws, the MessageBox shows it and the initial empty string is returned.
                pTeacherID = cmd.ExecuteScalar().ToString();
            }
            catch (System.Exception e)

            {
                MessageBox.Show(e.ToString());

            }
            finally
            {
                sqlcon.Close();
            }
            return pTeacherID;
        }


        //*********************************** CHECK TEACHER DUPLICATE*************************
        public bool CheckDuplicateTeacherCode(string pCode)
        {
            // Starts false, so an exception before the assignment below makes a failed check read
            // as not duplicate.
            bool isDuplicate = false;
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlCommand cmd = new SqlCommand("teacher_DuplicationName", sqlcon);
                cmd.CommandType = CommandType.StoredProcedure;

                SqlParameter param = new SqlParameter();
                param = cmd.Parameters.Add("@teacher_code", SqlDbType.VarChar);
                param.Value = pCode;

                // ExecuteScalar gives null only when the procedure returns no row. Any first
                // value, even DBNull, counts as a duplicate: a code already stored yields a row
                // and true, while an unused code yields no row and false.
                object p1 = cmd.ExecuteScalar();

                if (p1 == null)

                    isDuplicate = false;
                else
                    isDuplicate = true;

            }
            catch (System.Exception e)

            {
                MessageBox.Show(e.ToString());

            }
            finally
            {
                sqlcon.Close();
            }
            return isDuplicate;
        }

        public string TeacherIdReturnsByCode(string pTeacherCode)
        {
            string teacherId="";
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                // The code is sent as VarChar and the first column of the first row is taken as
                // the id.
                SqlCommand cmd = new SqlCommand("teacher_ReturnIdByCode", sqlcon);
                cmd.CommandType = CommandType.StoredProcedure;

                SqlParameter param = new SqlParameter();
                param = cmd.Parameters.Add("@teacher_code", SqlDbType.VarChar);
                param.Value = pTeacherCode;

                // An unknown code makes ExecuteScalar return null, which Convert.ToString turns
                // into "" with no message box.
                teacherId = Convert.ToString(cmd.ExecuteScalar());

            }
            catch (System.Exception e)

            {
                MessageBox.Show(e.ToString());

            }
            finally
            {
                sqlcon.Close();
            }
            // Convert.ToString also maps DBNull to an empty string, so a NULL id, an unknown code
            // and a failed call all return the same value.
            return teacherId;
        }
    }
}
