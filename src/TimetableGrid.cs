using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace SchoolTimeTable
{
    /// <summary>
    /// Lays a timetable out for the reports as the generator does: a row for each day, a column
    /// for each period, what is taught in a period as the text of its cell.
    /// </summary>
    static class TimetableGrid
    {
        /// <summary>
        /// Fills the grid with one row per day. inPeriods gives a day's number of periods and
        /// strCell the text of a period of a day.
        /// </summary>
        public static void Fill(DataGridView dgv, Func<string, int> inPeriods, Func<string, int, string> strCell)
        {
            DataTable dtbl = new DataTable();
            dtbl.Columns.Add("Day");
            DaysSP objDaysSP = new DaysSP();
            DataTable dtblDays = objDaysSP.DaysViewAll();
            int inMax = 0;
            foreach (DataRow drDay in dtblDays.Rows)
            {
                inMax = Math.Max(inMax, inPeriods(drDay.ItemArray[0].ToString()));
            }
            for (int inPeriod = 1; inPeriod <= inMax; inPeriod++)
            {
                dtbl.Columns.Add(inPeriod.ToString());
            }
            foreach (DataRow drDay in dtblDays.Rows)
            {
                string strDayId = drDay.ItemArray[0].ToString();
                int inDayPeriods = inPeriods(strDayId);
                if (inDayPeriods == 0)
                {
                    continue;
                }
                DataRow dr = dtbl.NewRow();
                dr[0] = drDay.ItemArray[1].ToString();
                for (int inPeriod = 1; inPeriod <= inDayPeriods; inPeriod++)
                {
                    dr[inPeriod] = strCell(strDayId, inPeriod);
                }
                dtbl.Rows.Add(dr);
            }
            dgv.DataSource = dtbl;
        }

        /// <summary>
        /// The days of a class's (or lab's) room and their periods.
        /// </summary>
        public static Func<string, int> DivisionPeriods(string strDivisionId)
        {
            RoomDaySettingsSP objRoomDaySettingsSP = new RoomDaySettingsSP();
            DataTable dtbl = objRoomDaySettingsSP.ViewAllDaysBasedOnDivisionID(strDivisionId);
            return delegate(string strDayId)
            {
                foreach (DataRow dr in dtbl.Rows)
                {
                    if (dr.ItemArray[3].ToString() == strDayId)
                    {
                        return int.Parse(dr.ItemArray[1].ToString());
                    }
                }
                return 0;
            };
        }

        /// <summary>
        /// The texts of a column of the rows, joined by commas.
        /// </summary>
        public static string Join(DataTable dtbl, Func<DataRow, string> strText)
        {
            string strJoined = "";
            foreach (DataRow dr in dtbl.Rows)
            {
                string str = strText(dr);
                if (str != "")
                {
                    strJoined = strJoined == "" ? str : strJoined + ", " + str;
                }
            }
            return strJoined;
        }

        /// <summary>
        /// Ids to names, from two columns of a table.
        /// </summary>
        public static Dictionary<string, string> Names(DataTable dtbl, int inIdColumn, int inNameColumn)
        {
            Dictionary<string, string> dicNames = new Dictionary<string, string>();
            foreach (DataRow dr in dtbl.Rows)
            {
                dicNames[dr.ItemArray[inIdColumn].ToString()] = dr.ItemArray[inNameColumn].ToString();
            }
            return dicNames;
        }

        /// <summary>
        /// The divisions of the class rooms, as DivisionViewAll gives them, labs left out.
        /// </summary>
        public static DataTable ClassDivisions()
        {
            List<string> lstClassRooms = new List<string>();
            RoomSP objRoomSP = new RoomSP();
            foreach (DataRow dr in objRoomSP.RoomViewAllClasses().Rows)
            {
                lstClassRooms.Add(dr.ItemArray[0].ToString());
            }
            DivisionSP objDivisionSP = new DivisionSP();
            DataTable dtblClass = objDivisionSP.DivisionViewAll();
            foreach (DataRow dr in dtblClass.Select())
            {
                if (!lstClassRooms.Contains(dr.ItemArray[1].ToString()))
                {
                    dtblClass.Rows.Remove(dr);
                }
            }
            return dtblClass;
        }

        /// <summary>
        /// The whole school's timetable: a row for each day of each teacher or class (the slot
        /// column strKeyColumn names which), a column for each period, strText of the placed
        /// periods as the cells.
        /// </summary>
        public static void FillWhole(DataGridView dgv, string strHeader, Dictionary<string, string> dicEntities,
            string strKeyColumn, Func<DataRow, string> strText)
        {
            TimeTableSP objTimeTableSP = new TimeTableSP();
            List<DataRow> lstPlaced = new List<DataRow>();
            int inMax = 0;
            foreach (DataRow dr in objTimeTableSP.TimetableViewAll().Rows)
            {
                if (dr["Allotment ID"].ToString() != "")
                {
                    lstPlaced.Add(dr);
                    inMax = Math.Max(inMax, int.Parse(dr["Period No"].ToString()));
                }
            }
            DataTable dtbl = new DataTable();
            dtbl.Columns.Add(strHeader);
            dtbl.Columns.Add("Day");
            for (int inPeriod = 1; inPeriod <= inMax; inPeriod++)
            {
                dtbl.Columns.Add(inPeriod.ToString());
            }
            DaysSP objDaysSP = new DaysSP();
            DataTable dtblDays = objDaysSP.DaysViewAll();
            foreach (KeyValuePair<string, string> kvp in dicEntities)
            {
                foreach (DataRow drDay in dtblDays.Rows)
                {
                    DataRow drNew = dtbl.NewRow();
                    drNew[0] = kvp.Value;
                    drNew[1] = drDay.ItemArray[1].ToString();
                    foreach (DataRow dr in lstPlaced)
                    {
                        if (dr[strKeyColumn].ToString() == kvp.Key && dr["Day ID"].ToString() == drDay.ItemArray[0].ToString())
                        {
                            string strColumn = dr["Period No"].ToString();
                            drNew[strColumn] = drNew[strColumn].ToString() == "" ? strText(dr) : drNew[strColumn] + ", " + strText(dr);
                        }
                    }
                    dtbl.Rows.Add(drNew);
                }
            }
            dgv.DataSource = dtbl;
        }
    }
}
