/*
 * Describes one timetable slot: a division's period on a day, the allotment, subject, teacher and
 * lab placed in it, and its lock and block flags. TimetableEditing.Slot fills the allotment,
 * division, subject, teacher, lab and master ids and sets Description to "". Place then sets
 * DayId, PeriodNo, Lock and Block before it calls TimetableAdd or TimetableEdit.
 */
namespace SchoolTimeTable
{
    class TimeTableInfo
    {
        private string _timetableId;
        private string _divisionId;
        private string _dayId;
        private int _periodNo;
        private string _allotmentId;
        private string _subjectId;
        private string _teacherId;
        private string _labDivisionId;
        /// <summary>
        /// For a single-allotment period, Slot sets both master ids to "", never to null.
        /// </summary>
        private string _combinedMasterId;
        private string _bifurcationMasterId;
        /// <summary>
        /// Move keeps a locked source locked, and Place locks any set of more than one slot.
        /// </summary>
        private bool _lock;
        /// <summary>
        /// Place always writes Block as false.
        /// </summary>
        private bool _block;
        private string _description;

        /// <summary>
        /// Place assigns TimetableId from MaxOfTimetableId only when it adds a row for the slot.
        /// </summary>
        public string TimetableId
        {
            get { return _timetableId; }
            set { _timetableId = value; }
        }

        public string DivisionId
        {
            get { return _divisionId; }
            set { _divisionId = value; }
        }

        public string DayId
        {
            get { return _dayId; }
            set { _dayId = value; }
        }

        public int PeriodNo
        {
            get { return _periodNo; }
            set { _periodNo = value; }
        }

        public string AllotmentId
        {
            get { return _allotmentId; }
            set { _allotmentId = value; }
        }

        public string SubjectId
        {
            get { return _subjectId; }
            set { _subjectId = value; }
        }

        public string TeacherId
        {
            get { return _teacherId; }
            set { _teacherId = value; }
        }

        public string LabDivisionId
        {
            get { return _labDivisionId; }
            set { _labDivisionId = value; }
        }

        public string CombinedMasterId
        {
            get { return _combinedMasterId; }
            set { _combinedMasterId = value; }
        }

        public string BifurcationMasterId
        {
            get { return _bifurcationMasterId; }
            set { _bifurcationMasterId = value; }
        }

        public bool Lock
        {
            get { return _lock; }
            set { _lock = value; }
        }

        public bool Block
        {
            get { return _block; }
            set { _block = value; }
        }

        public string Description
        {
            get { return _description; }
            set { _description = value; }
        }
    }
}
