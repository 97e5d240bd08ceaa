/*
 * Holds one subject period setting as private fields behind plain get/set properties. No setter
 * checks its value, so an unset string stays null and NoOfPeriods stays 0.
 */
namespace SchoolTimeTable
{
    class SubjectPeriodSettingsInfo
    {
        private string _subjectPeriodId;
        private string _roomId;
        private string _subjectId;
        /// <summary>
        /// Any int is stored as given, zero or negative included, because the setter does no range
        /// check.
        /// </summary>
        private int _noOfPeriods;
        private string _description;

        public string SubjectPeriodId
        {
            get { return _subjectPeriodId; }
            set { _subjectPeriodId = value; }
        }

        public string RoomId
        {
            get { return _roomId; }
            set { _roomId = value; }
        }

        public string SubjectId
        {
            get { return _subjectId; }
            set { _subjectId = value; }
        }

        public int NoOfPeriods
        {
            get { return _noOfPeriods; }
            set { _noOfPeriods = value; }
        }

        public string Description
        {
            get { return _description; }
            set { _description = value; }
        }
    }
}
