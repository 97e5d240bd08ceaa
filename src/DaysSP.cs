/*
 * Wraps the day stored procedures. Add and edit send a DaysInfo, delete and one lookup go by day
 * id, and a second lookup goes by day name. One call returns every row as a DataTable, and another
 * returns the largest day id as text. Every method works the same way: it opens sqlcon from
 * DBConnections if it is closed, runs one stored procedure, shows any exception in a MessageBox
 * instead of throwing, and closes the connection in finally, so each call starts and ends with it
 * closed.
 */
using System;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Data;

namespace SchoolTimeTable
{
    /// <summary>
    /// Keeps no state of its own; the only resource it touches is sqlcon from the base class, which
    /// each method opens and closes itself, so a caller never has to manage the connection.
    /// </summary>
    class DaysSP: DBConnections
    {
        //*************************SAVING METHOD***********************
        public void DaysAdd(DaysInfo daysinfo)
        {
            // Errors are not passed back: apart from the MessageBox, a failed insert looks the
            // same to the caller as a successful one.
            try
            {
                // The state check lets the method run whether or not the connection is already
                // open; the finally block below closes it on every path.
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }

                // The three parameter names must match the ones days_Add declares. All are sent as
                // VarChar with no size set, so the provider takes each size from the value itself.
                SqlCommand cmd = new SqlCommand("days_Add", sqlcon);
                cmd.CommandType = CommandType.StoredProcedure;

                SqlParameter param = new SqlParameter();
                param = cmd.Parameters.Add("@day_id", SqlDbType.VarChar);
                param.Value = daysinfo.DayId;

                param = cmd.Parameters.Add("@day_name", SqlDbType.VarChar);
                param.Value = daysinfo.DayName;

                param = cmd.Parameters.Add("@day_code", SqlDbType.VarChar);
                param.Value = daysinfo.DayCode;

                // The returned row count is discarded, so an insert that affects no row is not
                // reported.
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

        //***********************EDIT METHOD*******************************
        public void DaysEdit(DaysInfo daysinfo)
        {
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }

                // Identical to DaysAdd except for the procedure name, so the two parameter lists
                // have to stay in step when a day column is added or renamed.
                SqlCommand cmd = new SqlCommand("days_Edit", sqlcon);
                cmd.CommandType = CommandType.StoredProcedure;

                SqlParameter param = new SqlParameter();
                param = cmd.Parameters.Add("@day_id", SqlDbType.VarChar);
                param.Value = daysinfo.DayId;

                param = cmd.Parameters.Add("@day_name", SqlDbType.VarChar);
                param.Value = daysinfo.DayName;

                param = cmd.Parameters.Add("@day_code", SqlDbType.VarChar);
                param.Value = daysinfo.DayCode;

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

        //*****************************DELETE METHOD******************************
        public void DaysDelete(string pDayId)
        {
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                // Only the id is sent, and since the affected row count is not read, an id that
                // matches nothing raises no message.
                SqlCommand cmd = new SqlCommand("days_Delete", sqlcon);
                cmd.CommandType = CommandType.StoredProcedure;

                SqlParameter param = new SqlParameter();
                param = cmd.Parameters.Add("@day_id", SqlDbType.VarChar);
                param.Value = pDayId;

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


        //***************************VIEW BY DAYID METHOD**************************
        public DaysInfo DaysView(string pDayId)
        {
            // Created before the try so the method still returns an object, holding whatever
            // DaysInfo starts with, when the query fails or finds no row.
            DaysInfo daysinfo = new DaysInfo();
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }

                SqlCommand cmd = new SqlCommand("days_View", sqlcon);
                cmd.CommandType = CommandType.StoredProcedure;

                SqlParameter param = new SqlParameter();
                param = cmd.Parameters.Add("@day_id", SqlDbType.VarChar);
                param.Value = pDayId;

                SqlDataReader dr = cmd.ExecuteReader();

                // Each row overwrites all three fields, so if days_View returned several rows the
                // last one wins; with no rows the object stays as constructed.
                while (dr.Read())
                {
                    // These column names, spaces included, must match the aliases the procedure
                    // returns; a NULL column becomes an empty string through DBNull.ToString.
                    daysinfo.DayId = dr["Day Id"].ToString();
                    daysinfo.DayName = dr["Day Name"].ToString();
                    daysinfo.DayCode = dr["Day Code"].ToString();
                }

                // If reading throws, this line is skipped and closing the connection in finally is
                // what ends the reader.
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
            return daysinfo;
            
        }


        //********************************VIEW BY DAYNAME METHOD******************************
        public DaysInfo ViewByDayName(string pDayName)
        {
            DaysInfo daysinfo = new DaysInfo();
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }

                // Works like DaysView but matches on @day_name and reads the same three aliases;
                // if names repeat, the last row returned is kept.
                SqlCommand cmd = new SqlCommand("days_ViewByDayName", sqlcon);
                cmd.CommandType = CommandType.StoredProcedure;

                SqlParameter param = new SqlParameter();
                param = cmd.Parameters.Add("@day_name", SqlDbType.VarChar);
                param.Value = pDayName;

                SqlDataReader dr = cmd.ExecuteReader();

                while (dr.Read())
                {
                    daysinfo.DayId = dr["Day Id"].ToString();
                    daysinfo.DayName = dr["Day Name"].ToString();
                    daysinfo.DayCode = dr["Day Code"].ToString();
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
            return daysinfo;
        }

        //*****************************VIEWALL METHOD********************************
        public DataTable DaysViewAll()
        {
            // Created outside the try, so a failed Fill returns an empty table and callers see no
            // rows rather than an error.
            DataTable dt = new DataTable();
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }

                // Fill would open and close a closed connection by itself; because sqlcon was
                // opened above it stays open until finally closes it.
                SqlDataAdapter da = new SqlDataAdapter("days_ViewAll", sqlcon);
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


        //************************************MAX OF DAY ID METHOD***********************
        public string MaxOfDayId()
        {
            string pDayId = "";
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }

                SqlCommand cmd = new SqlCommand("days_MaxDayID", sqlcon);
                cmd.CommandType = CommandType.StoredProcedure;
                // The scalar goes through ToString, so a NULL result yields an empty string; if
                // the call throws, the MessageBox shows it and the initial empty string is
                // returned.
                pDayId = cmd.ExecuteScalar().ToString();
            }
            catch (System.Exception e)

            {
                MessageBox.Show(e.ToString());

            }
            finally
            {
                sqlcon.Close();
            }
            return pDayId;
        }
    }
}
