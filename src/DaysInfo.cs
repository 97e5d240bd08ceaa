/*
 * Holds one day's id, name and code as strings with no checks; each is null until set, and setting
 * one leaves the others unchanged.
 */
namespace SchoolTimeTable
{
    class DaysInfo
    {
        private string _dayId;
        private string _dayName;
        private string _dayCode;

        public string DayId
        {
            get { return _dayId; }
            set { _dayId = value; }
        }

        public string DayName
        {
            get { return _dayName; }
            set { _dayName = value; }
        }

        public string DayCode
        {
            get { return _dayCode; }
            set { _dayCode = value; }
        }
    }
}
