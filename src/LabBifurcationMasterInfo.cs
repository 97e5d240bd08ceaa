/*
 * Holds two string ids and two period counts behind plain get/set properties. The ints start at 0
 * and the setters take any value, zero or negative included. Nothing here relates
 * ContinuousPeriods to NoOfPeriods.
 */
namespace SchoolTimeTable
{
    class LabBifurcationMasterInfo
    {
        private string _bifurcationMasterId;
        private string _divisionId;
        private int _continuousPeriods;
        private int _noOfPeriods;

        public string BifurcationMasterId
        {
            get { return _bifurcationMasterId; }
            set { _bifurcationMasterId = value; }
        }

        public string DivisionId
        {
            get { return _divisionId; }
            set { _divisionId = value; }
        }

        public int ContinuousPeriods
        {
            get { return _continuousPeriods; }
            set { _continuousPeriods = value; }
        }

        public int NoOfPeriods
        {
            get { return _noOfPeriods; }
            set { _noOfPeriods = value; }
        }
    }
}
