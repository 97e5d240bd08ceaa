/*
 * Carries one substitution: the teacher on leave on a date, the day, period, division and subject
 * of the period missed, and the teacher who takes it. SubstitutionSP.SubstitutionAdd sends each
 * property as one stored procedure parameter.
 */
namespace SchoolTimeTable
{
    class SubstitutionInfo
    {
        private string _substitutionId;
        /// <summary>
        /// The date is kept as a string and sent as VarChar, so its format is whatever the caller
        /// builds.
        /// </summary>
        private string _substitutionDate;
        private string _leaveTeacherId;
        private string _dayId;
        /// <summary>
        /// PeriodNo is the only int field and goes out as SqlDbType.Int; left unset it is 0.
        /// </summary>
        private int _periodNo;
        private string _divisionId;
        private string _subjectId;
        private string _substituteTeacherId;

        public string SubstitutionId
        {
            get { return _substitutionId; }
            set { _substitutionId = value; }
        }

        public string SubstitutionDate
        {
            get { return _substitutionDate; }
            set { _substitutionDate = value; }
        }

        public string LeaveTeacherId
        {
            get { return _leaveTeacherId; }
            set { _leaveTeacherId = value; }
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

        public string DivisionId
        {
            get { return _divisionId; }
            set { _divisionId = value; }
        }

        public string SubjectId
        {
            get { return _subjectId; }
            set { _subjectId = value; }
        }

        public string SubstituteTeacherId
        {
            get { return _substituteTeacherId; }
            set { _substituteTeacherId = value; }
        }
    }
}
