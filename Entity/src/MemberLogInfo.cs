using System;

namespace Entity
{
    public class MemberLogInfo
    {
        private string _GID;
        private string _BillCode;
        private string _MemberID;
        private string _MemberName;
        private string _CardNumber;
        private string _LogType;
        private string _LogContent;
        private string _OperatorID;
        private string _OperatorName;
        private string _ShopName;
        private DateTime _CreateTime;
        public string GID { get { return _GID; } set { _GID = value; } }
        public string BillCode { get { return _BillCode; } set { _BillCode = value; } }
        public string MemberID { get { return _MemberID; } set { _MemberID = value; } }
        public string MemberName { get { return _MemberName; } set { _MemberName = value; } }
        public string CardNumber { get { return _CardNumber; } set { _CardNumber = value; } }
        public string LogType { get { return _LogType; } set { _LogType = value; } }
        public string LogContent { get { return _LogContent; } set { _LogContent = value; } }
        public string OperatorID { get { return _OperatorID; } set { _OperatorID = value; } }
        public string OperatorName { get { return _OperatorName; } set { _OperatorName = value; } }
        public string ShopName { get { return _ShopName; } set { _ShopName = value; } }
        public DateTime CreateTime { get { return _CreateTime; } set { _CreateTime = value; } }
    }
}
