/*
 * Holds one division: its id, the id of its room, its name, an integer order number and a
 * description. The setters store any value unchecked; strings are null and OrderNo zero until set,
 * and DivisionSP sends OrderNo as an Int parameter.
 */
namespace SchoolTimeTable
{
    class DivisionInfo
    {
        private string _divisionId;
        private string _roomId;
        private string _divisionName;
        private int _orderNo;
        private string _description;

        public string DivisionId
        {
            get { return _divisionId; }
            set { _divisionId = value; }
        }

        public string RoomId
        {
            get { return _roomId; }
            set { _roomId = value; }
        }

        public string DivisionName
        {
            get { return _divisionName; }
            set { _divisionName = value; }
        }

        public int OrderNo
        {
            get { return _orderNo; }
            set { _orderNo = value; }
        }

        public string Description
        {
            get { return _description; }
            set { _description = value; }
        }
    }
}
