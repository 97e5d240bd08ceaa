namespace SchoolTimeTable
{
    class CombinedTeacherClassDetailsInfo
    {
        private string _combinedMasterId;

        public string CombinedMasterId
        {
            get { return _combinedMasterId; }
            set { _combinedMasterId = value; }
        }
    }
}
