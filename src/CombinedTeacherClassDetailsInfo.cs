/*
 * Holds one details row of a combined entry: its own id, the master id that groups it with other
 * rows, and its division, all as strings that stay null until set.
 */
namespace SchoolTimeTable
{
    class CombinedTeacherClassDetailsInfo
    {
        private string _combinedDetailsId;
        private string _combinedMasterId;
        private string _divisionId;

        public string CombinedDetailsId
        {
            get { return _combinedDetailsId; }
            set { _combinedDetailsId = value; }
        }

        public string CombinedMasterId
        {
            get { return _combinedMasterId; }
            set { _combinedMasterId = value; }
        }

        public string DivisionId
        {
            get { return _divisionId; }
            set { _divisionId = value; }
        }
    }
}
