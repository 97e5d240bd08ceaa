/*
 * Holds one set of values passed around as a unit: five string ids and a description, each behind
 * a plain get/set property with no checks. Every field starts null, and a setter stores whatever
 * it is given, empty or null included. The class has no access modifier, so it is internal and
 * usable only within this assembly.
 */
namespace SchoolTimeTable
{
    class LabBifurcationDetailsInfo
    {
        private string _bifurcationDetailsId;
        private string _bifurcationMasterId;
        private string _labDivisionId;
        private string _subjectId;
        private string _teacherId;
        private string _description;

        public string BifurcationDetailsId
        {
            get { return _bifurcationDetailsId; }
            set { _bifurcationDetailsId = value; }
        }

        public string BifurcationMasterId
        {
            get { return _bifurcationMasterId; }
            set { _bifurcationMasterId = value; }
        }

        public string LabDivisionId
        {
            get { return _labDivisionId; }
            set { _labDivisionId = value; }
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

        public string Description
        {
            get { return _description; }
            set { _description = value; }
        }
    }
}
