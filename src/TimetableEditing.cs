using System.Collections.Generic;
using System.Data;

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
    }
}
