/*
 * Carries one room-and-day row between callers and RoomDaySettingsSP: string ids for the row, room
 * and day, a period count and a description. The properties store values exactly as given.
 */
namespace SchoolTimeTable
{
    class RoomDaySettingsInfo
    {
        private string _roomDayId;
        private string _roomId;
        private string _dayId;
        /// <summary>
        /// Starts at 0 and is sent as it stands, as an Int parameter, by RoomDaySettingsAdd.
        /// </summary>
        private int _noOfPeriods;
        private string _description;

        public string RoomDayId
        {
            get { return _roomDayId; }
            set { _roomDayId = value; }
        }

        public string RoomId
        {
            get { return _roomId; }
            set { _roomId = value; }
        }

        public string DayId
        {
            get { return _dayId; }
            set { _dayId = value; }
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
