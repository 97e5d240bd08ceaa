/*
 * Wraps SQL Server stored procedures that add, change, delete and read school records, and that
 * read or write a stored step number. Every method works on the sqlcon connection inherited from
 * DBConnections: it opens the connection only if it is closed, runs one stored procedure, and
 * closes the connection in a finally block. Errors are never passed to the caller; each is shown
 * in a message box with the full exception text, and the method then returns the default it
 * started with. All methods share that one connection, and each leaves it closed when it returns.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace SchoolTimeTable
{
    class SchoolSP : DBConnections
    {
        /// <summary>
        /// Inserts a school through school_Add, passing the ten SchoolInfo fields with
        /// MorningPeriods as Int and the rest as VarChar. Stored-procedure arguments are bound by
        /// name, so each name must match the procedure's own parameter; their order here does not
        /// matter. Nothing is returned, so a rejected insert surfaces only as the message box.
        /// </summary>
        public void SchoolAdd(SchoolInfo schoolinfo)
        {
            try
            {
                // Open throws on a connection that is already open, so it is called only when the
                // state is Closed.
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

                // The affected-row count from ExecuteNonQuery is discarded.
                sqlcommand.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
            finally
            {
                // Runs after success or failure, so the connection is closed before the method
                // returns either way.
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
        /// Removes a school by passing only its id to school_Delete; the affected-row count is not
        /// checked, so no distinction is made here between a deleted row and an id with no match.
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
        /// Runs DeleteAllEnteredData with no parameters, so what it removes is set entirely by the
        /// procedure; a failure appears only as the message box.
        /// </summary>
        public void DeleteAllEnteredData()
        {
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }

                SqlCommand sqlcommand = new SqlCommand("DeleteAllEnteredData", sqlcon);
                sqlcommand.CommandType = CommandType.StoredProcedure;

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
        /// Reads one school through school_View into a new SchoolInfo created before the try, so
        /// the result is never null: with no matching row every property keeps its default, and
        /// after an error it holds only the fields set before the failure.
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

                // Each row overwrites the same object, so with several rows the last one wins. The
                // column names, spaces included, must match the result set exactly or the indexer
                // throws.
                while (schoolReader.Read())
                {
                    objSchoolInfo.SchoolId = schoolReader["School ID"].ToString();
                    objSchoolInfo.SchoolName = schoolReader["School Name"].ToString();
                    objSchoolInfo.Address = schoolReader["Address"].ToString();
                    objSchoolInfo.PhoneNo = schoolReader["Phone Number"].ToString();
                    objSchoolInfo.HeadmasterName = schoolReader["HM Name"].ToString();
                    objSchoolInfo.EmailId = schoolReader["Email ID"].ToString();
                    objSchoolInfo.AcademicYear = schoolReader["Academic Year"].ToString();
                    // A NULL here becomes "" through DBNull.ToString and Int32.Parse throws
                    // FormatException; by then SchoolId through AcademicYear are set, but
                    // WebsiteAddress and Description are not.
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
        /// Fills a DataTable with all rows and columns school_ViewAll returns; the table is created
        /// before the try, so the caller always gets one, which may be empty after an error.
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

                // Fill leaves an already open connection open, so the finally block is what closes
                // it.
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
        /// Returns school_MaxSchoolID's scalar as text. A database NULL yields "", and an empty
        /// result makes ExecuteScalar return null so ToString throws, leaving the initial "";
        /// callers get an empty string in both cases.
        /// </summary>
        public string MaxOfSchoolId()
        {
            string strMax="";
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
        /// Reads the step number from StepView. Starting at 1 means any failure returns 1: a scalar
        /// of 3 returns 3, but a NULL becomes "" and Int32.Parse throws, so 1 comes back after the
        /// message box.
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
