using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace SchoolTimeTable
{
    /// <summary>
    /// What the two manual generation screens do to a period: place, remove, move or swap, and
    /// lock. A combined or lab bifurcation period is handled for every class or group it joins.
    /// </summary>
    static class TimetableEditing
    {
        /// <summary>
        /// The slots an allotment's period takes: one, or one for each allotment of its combined
        /// entry or lab bifurcation.
        /// </summary>
        public static List<TimeTableInfo> SetOfAllotment(string strAllotmentId)
        {
            AllotmentSP objAllotmentSP = new AllotmentSP();
            AllotmentInfo infoAllotment = objAllotmentSP.AllotmentView(strAllotmentId);
            DataTable dtbl = null;
            if (infoAllotment.CombinedDetailsId != "")
            {
                dtbl = objAllotmentSP.ViewCombainedDetailsForEditing(infoAllotment.CombinedDetailsId);
            }
            else if (infoAllotment.BifurcationDetailsId != "")
            {
                dtbl = objAllotmentSP.ViewLabBifurcationDetailsForEditing(infoAllotment.BifurcationDetailsId);
            }
            List<TimeTableInfo> lstSet = new List<TimeTableInfo>();
            if (dtbl == null)
            {
                lstSet.Add(Slot(strAllotmentId, infoAllotment.DivisionId, infoAllotment.SubjectId, infoAllotment.TeacherId, infoAllotment.LabDivisionId, "", ""));
                return lstSet;
            }
            foreach (DataRow dr in dtbl.Rows)
            {
                string strMasterId = dr.ItemArray[11].ToString();
                lstSet.Add(Slot(dr.ItemArray[0].ToString(), dr.ItemArray[1].ToString(), dr.ItemArray[2].ToString(), dr.ItemArray[5].ToString(),
                    dr.ItemArray[6].ToString(), infoAllotment.CombinedDetailsId != "" ? strMasterId : "", infoAllotment.BifurcationDetailsId != "" ? strMasterId : ""));
            }
            return lstSet;
        }

        private static TimeTableInfo Slot(string strAllotmentId, string strDivisionId, string strSubjectId, string strTeacherId,
            string strLabDivisionId, string strCombinedMasterId, string strBifurcationMasterId)
        {
            TimeTableInfo info = new TimeTableInfo();
            info.AllotmentId = strAllotmentId;
            info.DivisionId = strDivisionId;
            info.SubjectId = strSubjectId;
            info.TeacherId = strTeacherId;
            info.LabDivisionId = strLabDivisionId;
            info.CombinedMasterId = strCombinedMasterId;
            info.BifurcationMasterId = strBifurcationMasterId;
            info.Description = "";
            return info;
        }

        /// <summary>
        /// Every teacher, class and lab of the set is free in the period.
        /// </summary>
        public static bool CanPlace(List<TimeTableInfo> lstSet, string strDayId, int inPeriod)
        {
            TimeTableSP objTimeTableSP = new TimeTableSP();
            foreach (TimeTableInfo info in lstSet)
            {
                if (!objTimeTableSP.CheckEmpty(info.TeacherId, info.DivisionId, strDayId, inPeriod, 1)
                    || !objTimeTableSP.CheckLabEmpty(info.LabDivisionId, strDayId, inPeriod, 1))
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Fills the teachers' slots of the period, a new row for each further class of a combined
        /// entry, and takes the period from each allotment's remaining ones.
        /// </summary>
        public static void Place(List<TimeTableInfo> lstSet, string strDayId, int inPeriod, bool blLock)
        {
            TimeTableSP objTimeTableSP = new TimeTableSP();
            AllotmentSP objAllotmentSP = new AllotmentSP();
            foreach (TimeTableInfo info in lstSet)
            {
                info.DayId = strDayId;
                info.PeriodNo = inPeriod;
                info.Lock = blLock;
                info.Block = false;
                if (objTimeTableSP.CheckCombinedAddRow(info.TeacherId, strDayId, inPeriod))
                {
                    info.TimetableId = objTimeTableSP.MaxOfTimetableId();
                    objTimeTableSP.TimetableAdd(info);
                }
                else
                {
                    objTimeTableSP.TimetableEdit(info);
                }
                objAllotmentSP.Allotment_EditRemainPeriods(info.AllotmentId);
            }
        }

        /// <summary>
        /// Frees the period of the slot, for every class or group of a combined or lab period;
        /// the allotments get it back to place.
        /// </summary>
        public static void Remove(TimeTableInfo infoSlot)
        {
            TimeTableSP objTimeTableSP = new TimeTableSP();
            if (objTimeTableSP.CheckForCombinedEntry(infoSlot.TimetableId))
            {
                objTimeTableSP.TimetableRemoveCombinedPeriod(infoSlot.TimetableId, infoSlot.DayId, infoSlot.PeriodNo);
            }
            else if (objTimeTableSP.CheckForBifurcationEntry(infoSlot.TimetableId))
            {
                objTimeTableSP.TimetableRemoveBifurcationPeriod(infoSlot.TimetableId, infoSlot.DayId, infoSlot.PeriodNo);
            }
            else
            {
                objTimeTableSP.TimetableRemovePeriod(infoSlot.TimetableId);
            }
        }

        /// <summary>
        /// Moves the period of infoSource to the day and period of the target; when infoTarget
        /// holds a period there, the two swap. Returns "" when done, else why it was refused, and
        /// then nothing changes.
        /// </summary>
        public static string Move(TimeTableInfo infoSource, TimeTableInfo infoTarget, string strDayId, int inPeriod)
        {
            List<TimeTableInfo> lstSource = SetOfAllotment(infoSource.AllotmentId);
            if (infoTarget == null)
            {
                Remove(infoSource);
                if (CanPlace(lstSource, strDayId, inPeriod))
                {
                    Place(lstSource, strDayId, inPeriod, infoSource.Lock || lstSource.Count > 1);
                    return "";
                }
                Place(lstSource, infoSource.DayId, infoSource.PeriodNo, infoSource.Lock || lstSource.Count > 1);
                return "The teacher or the class is not free in that period";
            }
            List<TimeTableInfo> lstTarget = SetOfAllotment(infoTarget.AllotmentId);
            if (lstSource.Count > 1 || lstTarget.Count > 1)
            {
                return "Combined and lab periods move only to a free period";
            }
            Remove(infoSource);
            Remove(infoTarget);
            if (CanPlace(lstSource, strDayId, inPeriod) && CanPlace(lstTarget, infoSource.DayId, infoSource.PeriodNo))
            {
                Place(lstSource, strDayId, inPeriod, infoSource.Lock);
                Place(lstTarget, infoSource.DayId, infoSource.PeriodNo, infoTarget.Lock);
                return "";
            }
            Place(lstSource, infoSource.DayId, infoSource.PeriodNo, infoSource.Lock);
            Place(lstTarget, infoTarget.DayId, infoTarget.PeriodNo, infoTarget.Lock);
            return "The teacher or the class is not free in that period";
        }

        /// <summary>
        /// Locks or unlocks the period, for every class or group of a combined or lab period.
        /// </summary>
        public static void Lock(TimeTableInfo infoSlot, bool blLock)
        {
            TimeTableSP objTimeTableSP = new TimeTableSP();
            if (objTimeTableSP.CheckForCombinedEntry(infoSlot.TimetableId))
            {
                objTimeTableSP.LockCombinedEdit(infoSlot.TimetableId, blLock, infoSlot.DayId, infoSlot.PeriodNo);
            }
            else if (objTimeTableSP.CheckForBifurcationEntry(infoSlot.TimetableId))
            {
                objTimeTableSP.LockBifurcationEdit(infoSlot.TimetableId, blLock, infoSlot.DayId, infoSlot.PeriodNo);
            }
            else
            {
                objTimeTableSP.LockEdit(infoSlot.TimetableId, blLock);
            }
        }

        /// <summary>
        /// The day and period of the grid's current cell, false when it is not a period.
        /// </summary>
        public static bool CurrentPeriod(DataGridView dgvTimetable, out string strDayId, out int inPeriod)
        {
            strDayId = "";
            inPeriod = 0;
            DataGridViewCell cell = dgvTimetable.CurrentCell;
            if (cell == null || cell.ColumnIndex == 0 || cell.Style.BackColor == Color.DarkGray)
            {
                return false;
            }
            strDayId = dgvTimetable.Rows[cell.RowIndex].Tag.ToString();
            inPeriod = cell.ColumnIndex;
            return true;
        }

        /// <summary>
        /// Places a period of the allotment picked into the free period picked.
        /// </summary>
        public static void PlaceSelected(DataGridView dgvTimetable, DataGridView dgvAllotment)
        {
            string strDayId;
            int inPeriod;
            if (!CurrentPeriod(dgvTimetable, out strDayId, out inPeriod) || dgvTimetable.CurrentCell.Tag != null || dgvAllotment.CurrentRow == null)
            {
                MessageBox.Show("Select a free period and an allotment", "Welnetor edutimer demo", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            List<TimeTableInfo> lstSet = SetOfAllotment(dgvAllotment.CurrentRow.Cells[0].Value.ToString());
            if (!CanPlace(lstSet, strDayId, inPeriod))
            {
                MessageBox.Show("The teacher or the class is not free in that period", "Welnetor edutimer demo", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            Place(lstSet, strDayId, inPeriod, lstSet.Count > 1);
        }

        /// <summary>
        /// The first press picks the period to move (infoMoveSource), the second where it goes:
        /// a free period, or one it swaps with. True once the move was tried.
        /// </summary>
        public static bool MoveSelected(DataGridView dgvTimetable, ref TimeTableInfo infoMoveSource, Label lblStatus)
        {
            string strDayId;
            int inPeriod;
            if (!CurrentPeriod(dgvTimetable, out strDayId, out inPeriod))
            {
                return false;
            }
            if (infoMoveSource == null)
            {
                infoMoveSource = (TimeTableInfo)dgvTimetable.CurrentCell.Tag;
                lblStatus.Text = infoMoveSource == null ? "" : "Select where it goes and press Move";
                return false;
            }
            string strRefused = Move(infoMoveSource, (TimeTableInfo)dgvTimetable.CurrentCell.Tag, strDayId, inPeriod);
            infoMoveSource = null;
            if (strRefused != "")
            {
                MessageBox.Show(strRefused, "Welnetor edutimer demo", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            return true;
        }

        /// <summary>
        /// Removes the period picked, or locks or unlocks it.
        /// </summary>
        public static void RemoveOrLockSelected(DataGridView dgvTimetable, bool blRemove)
        {
            string strDayId;
            int inPeriod;
            if (CurrentPeriod(dgvTimetable, out strDayId, out inPeriod) && dgvTimetable.CurrentCell.Tag != null)
            {
                TimeTableInfo infoSlot = (TimeTableInfo)dgvTimetable.CurrentCell.Tag;
                if (blRemove)
                {
                    Remove(infoSlot);
                }
                else
                {
                    Lock(infoSlot, !infoSlot.Lock);
                }
            }
        }
    }
}
