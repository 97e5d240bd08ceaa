/*
 * Runs the room category stored procedures on the sqlcon connection inherited from DBConnections.
 * Add, edit and delete take values from the caller and return nothing, while the view, max and
 * duplicate calls turn a reader, adapter or scalar result into a RoomCategoryInfo, DataTable,
 * string or bool. Any exception inside a method's try block is caught and its full text shown in a
 * message box. The method then returns normally with a default, such as an empty DataTable, an
 * empty string, false or a RoomCategoryInfo whose fields are unset, so a caller cannot tell a
 * failure from an empty result.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace SchoolTimeTable
{
    /// <summary>
    /// Data access for room categories. Each method opens sqlcon only if it is closed and always
    /// closes it in finally.
    /// </summary>
    class RoomCategorySP : DBConnections
    {
        /// <summary>
        /// Sends all four RoomCategoryInfo values to room_category_Add; the id comes from the
        /// caller, not from the database. A property left null gives its parameter a null Value,
        /// which SqlClient treats as not supplied rather than as SQL NULL.
        /// </summary>
        public void RoomCategoryAdd(RoomCategoryInfo roomcategoryinfo)
        {
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }

                SqlCommand cmd = new SqlCommand("room_category_Add", sqlcon);
                cmd.CommandType = CommandType.StoredProcedure;

                SqlParameter param = new SqlParameter();
                param = cmd.Parameters.Add("@room_category_id", SqlDbType.VarChar);
                param.Value = roomcategoryinfo.RoomCategoryId;
                param = cmd.Parameters.Add("@room_category_name", SqlDbType.VarChar);
                param.Value = roomcategoryinfo.RoomCategoryName;
                // Bit maps true to 1 and false to 0.
                param = cmd.Parameters.Add("@editable", SqlDbType.Bit);
                param.Value = roomcategoryinfo.Editable;
                param = cmd.Parameters.Add("@description", SqlDbType.VarChar);
                param.Value = roomcategoryinfo.Description;

                // The affected-row count is discarded, so the caller learns nothing about whether
                // a row was written.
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
        /// Sends the same four parameters as RoomCategoryAdd, id included, to room_category_Edit.
        /// </summary>
        public void RoomCategoryEdit(RoomCategoryInfo roomcategoryinfo)
        {
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }

                SqlCommand cmd = new SqlCommand("room_category_Edit", sqlcon);
                cmd.CommandType = CommandType.StoredProcedure;

                SqlParameter param = new SqlParameter();
                param = cmd.Parameters.Add("@room_category_id", SqlDbType.VarChar);
                param.Value = roomcategoryinfo.RoomCategoryId;
                param = cmd.Parameters.Add("@room_category_name", SqlDbType.VarChar);
                param.Value = roomcategoryinfo.RoomCategoryName;
                param = cmd.Parameters.Add("@editable", SqlDbType.Bit);
                param.Value = roomcategoryinfo.Editable;
                param = cmd.Parameters.Add("@description", SqlDbType.VarChar);
                param.Value = roomcategoryinfo.Description;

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
        /// Passes only the id; what the delete touches is left to room_category_Delete.
        /// </summary>
        public void RoomCategoryDelete(string pRoomCategoryId)
        {
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }

                SqlCommand cmd = new SqlCommand("room_category_Delete", sqlcon);
                cmd.CommandType = CommandType.StoredProcedure;

                SqlParameter param = new SqlParameter();
                param = cmd.Parameters.Add("@room_category_id", SqlDbType.VarChar);
                param.Value = pRoomCategoryId;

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

        public RoomCategoryInfo RoomCategoryView(string pRoomCategoryId)
        {
            // Created before the try, so the caller gets an object even when the query fails or
            // finds nothing; its strings are then null and Editable is false.
            RoomCategoryInfo roomcategoryinfo = new RoomCategoryInfo();
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }

                SqlCommand cmd = new SqlCommand("room_category_View", sqlcon);
                cmd.CommandType = CommandType.StoredProcedure;

                SqlParameter param = new SqlParameter();
                param = cmd.Parameters.Add("@room_category_id", SqlDbType.VarChar);
                param.Value = pRoomCategoryId;

                SqlDataReader dr = cmd.ExecuteReader();
                // Each row overwrites the same object, so with several rows the last one wins.
                while (dr.Read())
                {
                    roomcategoryinfo.RoomCategoryId = dr["Room Category Id"].ToString();
                    roomcategoryinfo.RoomCategoryName = dr["Room Category Name"].ToString();
                    // A bit column prints as True or False, which bool.Parse accepts. A NULL
                    // prints as an empty string, so bool.Parse throws and the object keeps the id
                    // and name already set, with a null description.
                    roomcategoryinfo.Editable = bool.Parse(dr["Editable"].ToString());
                    roomcategoryinfo.Description = dr["Description"].ToString();
                }
                dr.Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
            finally
            {
                sqlcon.Close();
            }
            return roomcategoryinfo;
        }

        // Id, name, editable, description of every category
        public DataTable RoomCategoryViewAll()
        {
            DataTable dt = new DataTable();
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }

                // The connection is already open, so Fill leaves it open and the finally block
                // closes it; Fill also creates the table's columns from the result.
                SqlDataAdapter da = new SqlDataAdapter("room_category_ViewAll", sqlcon);
                da.SelectCommand.CommandType = CommandType.StoredProcedure;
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

        public string MaxOfRoomCategoryId()
        {
            string strMax = "";
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }

                SqlCommand cmd = new SqlCommand("room_category_MaxRoomCategoryID", sqlcon);
                cmd.CommandType = CommandType.StoredProcedure;

                // An empty result makes ExecuteScalar return null, so ToString throws and the
                // method shows the error and returns an empty string. A SQL NULL becomes an empty
                // string through DBNull.ToString.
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

        public bool CheckDuplicateRoomCategoryName(string pRoomCategoryName)
        {
            bool isFound = false;
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }

                SqlCommand cmd = new SqlCommand("room_category_DuplicationName", sqlcon);
                cmd.CommandType = CommandType.StoredProcedure;

                SqlParameter param = new SqlParameter();
                param = cmd.Parameters.Add("@room_category_name", SqlDbType.VarChar);
                param.Value = pRoomCategoryName;

                // ExecuteScalar gives null only when no row comes back; a row whose first column
                // is NULL gives DBNull and still counts as found. If the query fails, the method
                // returns false, the same as no match.
                object returnValue = cmd.ExecuteScalar();
                if (returnValue == null)
                    isFound = false;
                else
                    isFound = true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
            finally
            {
                sqlcon.Close();
            }
            return isFound;
        }
    }
}
