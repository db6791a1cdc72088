using System;

namespace Entity
{
    public class MemberBusinessInfo
    {
        private string _GID;
        private string _ShopName;
        private string _BillCode;
        private DateTime _CreateTime;
        private string _MemberName;
        private string _CardNumber;
        private string _MobilePhone;
        private decimal _BalanceIncrease;
        private decimal _BalanceDecrease;
        private decimal _ModifiedBalance;
        private int _ScoreIncrease;
        private int _ScoreDecrease;
        private int _ModifiedScore;
        private string _BizType;
        private string _BizReason;
        private string _OperatorName;
        public string GID { get { return _GID; } set { _GID = value; } }
        public string ShopName { get { return _ShopName; } set { _ShopName = value; } }
        public string BillCode { get { return _BillCode; } set { _BillCode = value; } }
        public DateTime CreateTime { get { return _CreateTime; } set { _CreateTime = value; } }
        public string MemberName { get { return _MemberName; } set { _MemberName = value; } }
        public string CardNumber { get { return _CardNumber; } set { _CardNumber = value; } }
        public string MobilePhone { get { return _MobilePhone; } set { _MobilePhone = value; } }
        public decimal BalanceIncrease { get { return _BalanceIncrease; } set { _BalanceIncrease = value; } }
        public decimal BalanceDecrease { get { return _BalanceDecrease; } set { _BalanceDecrease = value; } }
        public decimal ModifiedBalance { get { return _ModifiedBalance; } set { _ModifiedBalance = value; } }
        public int ScoreIncrease { get { return _ScoreIncrease; } set { _ScoreIncrease = value; } }
        public int ScoreDecrease { get { return _ScoreDecrease; } set { _ScoreDecrease = value; } }
        public int ModifiedScore { get { return _ModifiedScore; } set { _ModifiedScore = value; } }
        public string BizType { get { return _BizType; } set { _BizType = value; } }
        public string BizReason { get { return _BizReason; } set { _BizReason = value; } }
        public string OperatorName { get { return _OperatorName; } set { _OperatorName = value; } }
    }
}
