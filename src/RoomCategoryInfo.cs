/*
 * Carries one room category to and from RoomCategorySP, which maps its four properties one to one
 * onto stored procedure parameters and result columns.
 */
namespace SchoolTimeTable
{
    class RoomCategoryInfo
    {
        private string _roomCategoryId;
        private string _roomCategoryName;
        /// <summary>
        /// Defaults to false; RoomCategorySP sends it as a Bit and reads it back through
        /// bool.Parse.
        /// </summary>
        private bool _editable;
        private string _description;

        public string RoomCategoryId
        {
            get { return _roomCategoryId; }
            set { _roomCategoryId = value; }
        }

        public string RoomCategoryName
        {
            get { return _roomCategoryName; }
            set { _roomCategoryName = value; }
        }

        public bool Editable
        {
            get { return _editable; }
            set { _editable = value; }
        }

        public string Description
        {
            get { return _description; }
            set { _description = value; }
        }
    }
}
