using System;

namespace PublicEntity
{
    [Serializable]
    public class SoftAccountInfo
    {
        private long _ID;
        private string _ShopName;
        private long _AgentID;
        private long _GroupID;
        private string _GroupLevelName;
        private int _IsFlagShip;
        public long ID { get { return _ID; } set { _ID = value; } }
        public string ShopName { get { return _ShopName; } set { _ShopName = value; } }
        public long AgentID { get { return _AgentID; } set { _AgentID = value; } }
        public long GroupID { get { return _GroupID; } set { _GroupID = value; } }
        public string GroupLevelName { get { return _GroupLevelName; } set { _GroupLevelName = value; } }
        public int IsFlagShip { get { return _IsFlagShip; } set { _IsFlagShip = value; } }
    }
}
