using System;

namespace Entity
{
    public class MemberOverdraftLogInfo
    {
        private string _GID;
        private string _ShopName;
        private string _BillCode;
        private DateTime _CreateTime;
        private string _MemberName;
        private string _CardNumber;
        private decimal _Increase;
        private decimal _Decrease;
        private decimal _Overdraft;
        private string _BizReason;
        private string _OperatorName;
        public string GID { get { return _GID; } set { _GID = value; } }
        public string ShopName { get { return _ShopName; } set { _ShopName = value; } }
        public string BillCode { get { return _BillCode; } set { _BillCode = value; } }
        public DateTime CreateTime { get { return _CreateTime; } set { _CreateTime = value; } }
        public string MemberName { get { return _MemberName; } set { _MemberName = value; } }
        public string CardNumber { get { return _CardNumber; } set { _CardNumber = value; } }
        public decimal Increase { get { return _Increase; } set { _Increase = value; } }
        public decimal Decrease { get { return _Decrease; } set { _Decrease = value; } }
        public decimal Overdraft { get { return _Overdraft; } set { _Overdraft = value; } }
        public string BizReason { get { return _BizReason; } set { _BizReason = value; } }
        public string OperatorName { get { return _OperatorName; } set { _OperatorName = value; } }
    }
}
