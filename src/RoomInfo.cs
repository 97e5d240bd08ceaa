/*
 * Carries one room's id, name, category id and description through plain get/set properties;
 * fields start null and setters take any value.
 */
namespace SchoolTimeTable
{
    class RoomInfo
    {
        private string _roomId;
        private string _roomName;
        /// <summary>
        /// Holds a category id string, not a RoomCategoryInfo, so nothing here checks it against
        /// existing categories.
        /// </summary>
        private string _roomCategoryId;
        private string _description;

        public string RoomId
        {
            get { return _roomId; }
            set { _roomId = value; }
        }

        public string RoomName
        {
            get { return _roomName; }
            set { _roomName = value; }
        }

        public string RoomCategoryId
        {
            get { return _roomCategoryId; }
            set { _roomCategoryId = value; }
        }

        public string Description
        {
            get { return _description; }
            set { _description = value; }
        }
    }
}
