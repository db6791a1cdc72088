using System;

namespace Entity
{
    public class BillMainInfo
    {
        private string _GID;
        private string _BillCode;
        private string _MemberID;
        private string _MemberName;
        private string _DepotID;
        private string _BrandID;
        private string _OperatorID;
        private string _OperatorName;
        private string _Gender;
        private string _Remark;
        private int _CustNum;
        private int _Status;
        private string _StatusName;
        private DateTime _InputTime;
        private DateTime _CreateTime;
        private decimal _OrigPrice;
        private decimal _ProjectFee;
        private decimal _ProductFee;
        private decimal _ShouldPay;
        private decimal _ActualPay;
        private decimal _CashPay;
        private decimal _CreditCardPay;
        private decimal _MemberCardPay;
        private decimal _CouponPay;
        private decimal _FreePay;
        private decimal _OverdraftPay;
        private decimal _CountSuitPay;
        private decimal _DiscountSuitPay;
        private decimal _ScorePay;
        private int _ConsumeScore;
        private string _ShopName;
        public string GID { get { return _GID; } set { _GID = value; } }
        public string BillCode { get { return _BillCode; } set { _BillCode = value; } }
        public string MemberID { get { return _MemberID; } set { _MemberID = value; } }
        public string MemberName { get { return _MemberName; } set { _MemberName = value; } }
        public string DepotID { get { return _DepotID; } set { _DepotID = value; } }
        public string BrandID { get { return _BrandID; } set { _BrandID = value; } }
        public string OperatorID { get { return _OperatorID; } set { _OperatorID = value; } }
        public string OperatorName { get { return _OperatorName; } set { _OperatorName = value; } }
        public string Gender { get { return _Gender; } set { _Gender = value; } }
        public string Remark { get { return _Remark; } set { _Remark = value; } }
        public int CustNum { get { return _CustNum; } set { _CustNum = value; } }
        public int Status { get { return _Status; } set { _Status = value; } }
        public string StatusName { get { return _StatusName; } set { _StatusName = value; } }
        public DateTime InputTime { get { return _InputTime; } set { _InputTime = value; } }
        public DateTime CreateTime { get { return _CreateTime; } set { _CreateTime = value; } }
        public decimal OrigPrice { get { return _OrigPrice; } set { _OrigPrice = value; } }
        public decimal ProjectFee { get { return _ProjectFee; } set { _ProjectFee = value; } }
        public decimal ProductFee { get { return _ProductFee; } set { _ProductFee = value; } }
        public decimal ShouldPay { get { return _ShouldPay; } set { _ShouldPay = value; } }
        public decimal ActualPay { get { return _ActualPay; } set { _ActualPay = value; } }
        public decimal CashPay { get { return _CashPay; } set { _CashPay = value; } }
        public decimal CreditCardPay { get { return _CreditCardPay; } set { _CreditCardPay = value; } }
        public decimal MemberCardPay { get { return _MemberCardPay; } set { _MemberCardPay = value; } }
        public decimal CouponPay { get { return _CouponPay; } set { _CouponPay = value; } }
        public decimal FreePay { get { return _FreePay; } set { _FreePay = value; } }
        public decimal OverdraftPay { get { return _OverdraftPay; } set { _OverdraftPay = value; } }
        public decimal CountSuitPay { get { return _CountSuitPay; } set { _CountSuitPay = value; } }
        public decimal DiscountSuitPay { get { return _DiscountSuitPay; } set { _DiscountSuitPay = value; } }
        public decimal ScorePay { get { return _ScorePay; } set { _ScorePay = value; } }
        public int ConsumeScore { get { return _ConsumeScore; } set { _ConsumeScore = value; } }
        public string ShopName { get { return _ShopName; } set { _ShopName = value; } }
    }
}
