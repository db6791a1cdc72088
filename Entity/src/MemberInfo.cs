using System;

namespace Entity
{
    public class MemberInfo
    {
        private string _GID;
        private string _MemberName;
        private string _MemberCode;
        private string _CardNumber;
        private string _MemberPass;
        private string _Status;
        private string _GradeID;
        private string _GradeName;
        private string _MobilePhone;
        private string _Gender;
        private string _BirthType;
        private string _BirthDate;
        private int _BirthMonth;
        private int _BirthDay;
        private decimal _Balance;
        private int _BalanceScore;
        private decimal _TotalConsume;
        private DateTime _LastConsumeTime;
        private DateTime _CreateTime;
        private DateTime _ExpireTime;
        private int _MemberTimeLen;
        private string _ShopName;
        private decimal _TotalStore;
        private decimal _TotalOffers;
        private decimal _DiscountScale;
        private int _StoreTimes;
        private int _ConsumeTimes;
        private decimal _Overdraft;
        private string _Remark;
        public string GID { get { return _GID; } set { _GID = value; } }
        public string MemberName { get { return _MemberName; } set { _MemberName = value; } }
        public string MemberCode { get { return _MemberCode; } set { _MemberCode = value; } }
        public string CardNumber { get { return _CardNumber; } set { _CardNumber = value; } }
        public string MemberPass { get { return _MemberPass; } set { _MemberPass = value; } }
        public string Status { get { return _Status; } set { _Status = value; } }
        public string GradeID { get { return _GradeID; } set { _GradeID = value; } }
        public string GradeName { get { return _GradeName; } set { _GradeName = value; } }
        public string MobilePhone { get { return _MobilePhone; } set { _MobilePhone = value; } }
        public string Gender { get { return _Gender; } set { _Gender = value; } }
        public string BirthType { get { return _BirthType; } set { _BirthType = value; } }
        public string BirthDate { get { return _BirthDate; } set { _BirthDate = value; } }
        public int BirthMonth { get { return _BirthMonth; } set { _BirthMonth = value; } }
        public int BirthDay { get { return _BirthDay; } set { _BirthDay = value; } }
        public decimal Balance { get { return _Balance; } set { _Balance = value; } }
        public int BalanceScore { get { return _BalanceScore; } set { _BalanceScore = value; } }
        public decimal TotalConsume { get { return _TotalConsume; } set { _TotalConsume = value; } }
        public DateTime LastConsumeTime { get { return _LastConsumeTime; } set { _LastConsumeTime = value; } }
        public DateTime CreateTime { get { return _CreateTime; } set { _CreateTime = value; } }
        public DateTime ExpireTime { get { return _ExpireTime; } set { _ExpireTime = value; } }
        public int MemberTimeLen { get { return _MemberTimeLen; } set { _MemberTimeLen = value; } }
        public string ShopName { get { return _ShopName; } set { _ShopName = value; } }
        public decimal TotalStore { get { return _TotalStore; } set { _TotalStore = value; } }
        public decimal TotalOffers { get { return _TotalOffers; } set { _TotalOffers = value; } }
        public decimal DiscountScale { get { return _DiscountScale; } set { _DiscountScale = value; } }
        public int StoreTimes { get { return _StoreTimes; } set { _StoreTimes = value; } }
        public int ConsumeTimes { get { return _ConsumeTimes; } set { _ConsumeTimes = value; } }
        public decimal Overdraft { get { return _Overdraft; } set { _Overdraft = value; } }
        public string Remark { get { return _Remark; } set { _Remark = value; } }
    }
}
