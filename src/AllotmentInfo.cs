/*
 * Carries one allotment, the ids of a division, subject and teacher with three period counts, a
 * Charge flag, three link ids and a description, as plain get/set properties over private fields.
 * The setters check nothing, so a string may be null or empty and a count zero or negative; until
 * set, strings are null, counts are zero and Charge is false.
 */
namespace SchoolTimeTable
{
    class AllotmentInfo
    {
        private string _allotmentId;
        private string _divisionId;
        private string _subjectId;
        private string _teacherId;
        /// <summary>
        /// NoOfPeriods, ContinousPeriods and RemainingPeriods are separate fields: setting one
        /// changes neither of the others, so any relation between them has to be kept by whoever
        /// sets them.
        /// </summary>
        private int _noOfPeriods;
        private int _continousPeriods;
        private int _remainingPeriods;
        private bool _charge;
        /// <summary>
        /// The lab, combined and bifurcation link ids are held as strings like the other ids and
        /// stay null until a caller sets them.
        /// </summary>
        private string _labDivisionId;
        private string _combinedDetailsId;
        private string _bifurcationDetailsId;
        private string _description;

        public string AllotmentId
        {
            get { return _allotmentId; }
            set { _allotmentId = value; }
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

        public string TeacherId
        {
            get { return _teacherId; }
            set { _teacherId = value; }
        }

        public int NoOfPeriods
        {
            get { return _noOfPeriods; }
            set { _noOfPeriods = value; }
        }

        public int ContinousPeriods
        {
            get { return _continousPeriods; }
            set { _continousPeriods = value; }
        }

        public int RemainingPeriods
        {
            get { return _remainingPeriods; }
            set { _remainingPeriods = value; }
        }

        public bool Charge
        {
            get { return _charge; }
            set { _charge = value; }
        }

        public string LabDivisionId
        {
            get { return _labDivisionId; }
            set { _labDivisionId = value; }
        }

        public string CombinedDetailsId
        {
            get { return _combinedDetailsId; }
            set { _combinedDetailsId = value; }
        }

        public string BifurcationDetailsId
        {
            get { return _bifurcationDetailsId; }
            set { _bifurcationDetailsId = value; }
        }

        public string Description
        {
            get { return _description; }
            set { _description = value; }
        }
    }
}
