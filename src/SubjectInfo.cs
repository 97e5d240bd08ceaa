/*
 * Carries one subject's id, name, code, priority, colour and description, all as strings behind
 * plain get/set properties with no checks.
 */
namespace SchoolTimeTable
{
    class SubjectInfo
    {
        private string _subjectId;
        private string _subjectName;
        private string _subjectCode;
        /// <summary>
        /// Priority is a string, so compared as text "10" comes before "9" unless a caller parses
        /// it.
        /// </summary>
        private string _priority;
        /// <summary>
        /// The colour is kept as text; nothing here converts it to a Color.
        /// </summary>
        private string _subjectColour;
        private string _description;

        public string SubjectId
        {
            get { return _subjectId; }
            set { _subjectId = value; }
        }

        public string SubjectName
        {
            get { return _subjectName; }
            set { _subjectName = value; }
        }

        public string SubjectCode
        {
            get { return _subjectCode; }
            set { _subjectCode = value; }
        }

        public string Priority
        {
            get { return _priority; }
            set { _priority = value; }
        }

        public string SubjectColour
        {
            get { return _subjectColour; }
            set { _subjectColour = value; }
        }

        public string Description
        {
            get { return _description; }
            set { _description = value; }
        }
    }
}
