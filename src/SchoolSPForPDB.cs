/*
 * Runs the same school and step stored procedures as SchoolSP, with identical method bodies, but
 * over the sqlcon connection inherited from DbConnectionForPDB, so each call reaches whatever
 * database that connection points to. Every method opens the connection only when it is closed,
 * executes one procedure, and closes it in finally. Exceptions are shown in a message box and not
 * rethrown, so the caller receives the method's starting value. It has no counterpart to
 * SchoolSP's DeleteAllEnteredData.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace SchoolTimeTable
{
    /// <summary>
    /// Procedure names, parameter names and result column names here match SchoolSP's, so a change
    /// to a procedure's signature or columns has to be made in both classes.
    /// </summary>
    class SchoolSPForPDB : DbConnectionForPDB
    {
         public void SchoolAdd(SchoolInfo schoolinfo)
        {
            try
            {
                // Opening only a Closed connection avoids the exception Open throws on one already
                // open.
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }

                SqlCommand sqlcommand = new SqlCommand("school_Add", sqlcon);
                sqlcommand.CommandType = CommandType.StoredProcedure;

                SqlParameter dbparam = new SqlParameter();
                dbparam = sqlcommand.Parameters.Add("@school_id", SqlDbType.VarChar);
                dbparam.Value = schoolinfo.SchoolId;

                dbparam = sqlcommand.Parameters.Add("@school_name", SqlDbType.VarChar);
                dbparam.Value = schoolinfo.SchoolName;

                dbparam = sqlcommand.Parameters.Add("@address", SqlDbType.VarChar);
                dbparam.Value = schoolinfo.Address;

                dbparam = sqlcommand.Parameters.Add("@phoneno", SqlDbType.VarChar);
                dbparam.Value = schoolinfo.PhoneNo;

                dbparam = sqlcommand.Parameters.Add("@headmaster_name", SqlDbType.VarChar);
                dbparam.Value = schoolinfo.HeadmasterName;

                dbparam = sqlcommand.Parameters.Add("@email_id", SqlDbType.VarChar);
                dbparam.Value = schoolinfo.EmailId;

                dbparam = sqlcommand.Parameters.Add("@academic_year", SqlDbType.VarChar);
                dbparam.Value = schoolinfo.AcademicYear;

                dbparam = sqlcommand.Parameters.Add("@morning_periods", SqlDbType.Int);
                dbparam.Value = schoolinfo.MorningPeriods;

                dbparam = sqlcommand.Parameters.Add("@website_address", SqlDbType.VarChar);
                dbparam.Value = schoolinfo.WebsiteAddress;

                dbparam = sqlcommand.Parameters.Add("@description", SqlDbType.VarChar);
                dbparam.Value = schoolinfo.Description;

                // The count of affected rows is not read, so a successful insert returns nothing
                // to the caller.
                sqlcommand.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
            finally
            {
                // Executed on both success and failure, so the connection does not stay open after
                // the call.
                sqlcon.Close();
            }
        }

        public void SchoolEdit(SchoolInfo schoolinfo)
        {
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }

                SqlCommand sqlcommand = new SqlCommand("school_Edit", sqlcon);
                sqlcommand.CommandType = CommandType.StoredProcedure;

                SqlParameter dbparam = new SqlParameter();
                dbparam = sqlcommand.Parameters.Add("@school_id", SqlDbType.VarChar);
                dbparam.Value = schoolinfo.SchoolId;

                dbparam = sqlcommand.Parameters.Add("@school_name", SqlDbType.VarChar);
                dbparam.Value = schoolinfo.SchoolName;

                dbparam = sqlcommand.Parameters.Add("@address", SqlDbType.VarChar);
                dbparam.Value = schoolinfo.Address;

                dbparam = sqlcommand.Parameters.Add("@phoneno", SqlDbType.VarChar);
                dbparam.Value = schoolinfo.PhoneNo;

                dbparam = sqlcommand.Parameters.Add("@headmaster_name", SqlDbType.VarChar);
                dbparam.Value = schoolinfo.HeadmasterName;

                dbparam = sqlcommand.Parameters.Add("@email_id", SqlDbType.VarChar);
                dbparam.Value = schoolinfo.EmailId;

                dbparam = sqlcommand.Parameters.Add("@academic_year", SqlDbType.VarChar);
                dbparam.Value = schoolinfo.AcademicYear;

                dbparam = sqlcommand.Parameters.Add("@morning_periods", SqlDbType.Int);
                dbparam.Value = schoolinfo.MorningPeriods;

                dbparam = sqlcommand.Parameters.Add("@website_address", SqlDbType.VarChar);
                dbparam.Value = schoolinfo.WebsiteAddress;

                dbparam = sqlcommand.Parameters.Add("@description", SqlDbType.VarChar);
                dbparam.Value = schoolinfo.Description;

                sqlcommand.ExecuteNonQuery();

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
        /// Calls school_Delete with the id alone; whether any row matched cannot be told from here,
        /// as the affected-row count is ignored.
        /// </summary>
        public void SchoolDelete(string pSchoolId)
        {
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }

                SqlCommand sqlcommand = new SqlCommand("school_Delete", sqlcon);
                sqlcommand.CommandType = CommandType.StoredProcedure;

                SqlParameter dbparam = new SqlParameter();
                dbparam = sqlcommand.Parameters.Add("@school_id", SqlDbType.VarChar);
                dbparam.Value = pSchoolId;

                sqlcommand.ExecuteNonQuery();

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
        /// Fetches one school through school_View. The SchoolInfo is built before the try and
        /// always returned, so an unknown id gives an object with default properties rather than
        /// null.
        /// </summary>
        public SchoolInfo SchoolView(string pSchoolId)
        {
            SchoolInfo objSchoolInfo = new SchoolInfo();

            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }

                SqlCommand sqlcommand = new SqlCommand("school_View", sqlcon);
                sqlcommand.CommandType = CommandType.StoredProcedure;
                SqlParameter dbparam = new SqlParameter();

                dbparam = sqlcommand.Parameters.Add("@school_id", SqlDbType.VarChar);
                dbparam.Value = pSchoolId;

                SqlDataReader schoolReader = sqlcommand.ExecuteReader();

                // The loop copies each row over the previous one, so only the last row's values
                // survive; if no row comes back nothing is copied.
                while (schoolReader.Read())
                {
                    objSchoolInfo.SchoolId = schoolReader["School ID"].ToString();
                    objSchoolInfo.SchoolName = schoolReader["School Name"].ToString();
                    objSchoolInfo.Address = schoolReader["Address"].ToString();
                    objSchoolInfo.PhoneNo = schoolReader["Phone Number"].ToString();
                    objSchoolInfo.HeadmasterName = schoolReader["HM Name"].ToString();
                    objSchoolInfo.EmailId = schoolReader["Email ID"].ToString();
                    objSchoolInfo.AcademicYear = schoolReader["Academic Year"].ToString();
                    // DBNull.ToString gives "", which Int32.Parse rejects, so a NULL Morning
                    // Periods ends the copy here with the first seven fields already filled.
                    objSchoolInfo.MorningPeriods = System.Int32.Parse(schoolReader["Morning Periods"].ToString());
                    objSchoolInfo.WebsiteAddress = schoolReader["Web Address"].ToString();
                    objSchoolInfo.Description = schoolReader["Description"].ToString();

                }
                schoolReader.Close();

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
            finally
            {
                sqlcon.Close();
            }
            return objSchoolInfo;
        }


        /// <summary>
        /// Returns school_ViewAll's rows in a new DataTable; since the table exists before the try,
        /// an error yields a table that may be empty instead of null.
        /// </summary>
        public DataTable SchoolViewAll()
        {
            DataTable dt = new DataTable();

            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }

                SqlDataAdapter sqladp = new SqlDataAdapter("school_ViewAll", sqlcon);
                sqladp.SelectCommand.CommandType = CommandType.StoredProcedure;

                // With the connection already open, Fill does not close it, leaving that to the
                // finally block.
                sqladp.Fill(dt);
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
        /// Gives the scalar from school_MaxSchoolID as a string. If no row comes back,
        /// ExecuteScalar returns null and ToString throws; the exception is shown and "" is
        /// returned, the same as for a NULL value.
        /// </summary>
        public string MaxOfSchoolId()
        {
            string strMax = "";
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }

                SqlCommand objSqlCommand = new SqlCommand("school_MaxSchoolID", sqlcon);
                objSqlCommand.CommandType = CommandType.StoredProcedure;

                strMax = objSqlCommand.ExecuteScalar().ToString();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
            finally
            {
                sqlcon.Close();
            }
            return (strMax);
        }

        /// <summary>
        /// Returns the integer from StepView, or 1 when the call fails. For example, a scalar of 5
        /// returns 5, while text that Int32.Parse cannot read, or a NULL turned into "", throws and
        /// leaves the starting 1.
        /// </summary>
        public int StepView()
        {
            int inStep=1;

            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }

                SqlCommand sqlcommand = new SqlCommand("StepView", sqlcon);
                sqlcommand.CommandType = CommandType.StoredProcedure;

                inStep = System.Int32.Parse(sqlcommand.ExecuteScalar().ToString());

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
            finally
            {
                sqlcon.Close();
            }
            return inStep;
        }



        public void StepEdit(int inStep)
        {
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }

                SqlCommand sqlcommand = new SqlCommand("StepEdit", sqlcon);
                sqlcommand.CommandType = CommandType.StoredProcedure;

                SqlParameter dbparam = new SqlParameter();

                dbparam = sqlcommand.Parameters.Add("@step", SqlDbType.Int);
                dbparam.Value = inStep;

                sqlcommand.ExecuteNonQuery();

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


    }
}
