using System;

namespace Entity
{
    public class BillItemInfo
    {
        private string _GID;
        private string _BillID;
        private string _ItemID;
        private string _ItemName;
        private string _ItemTag;
        private int _ItemType;
        private int _ConsumeType;
        private string _SuitRefererID;
        private decimal _OrignFee;
        private decimal _UsageAmt;
        private decimal _DeductFee;
        private decimal _Discount;
        private decimal _TotalFee;
        private string _TypeName;
        private string _ConsumeTypeName;
        private DateTime _CreateTime;
        private string _ShopName;
        private string _BillCode;
        private string _MemberName;
        public string GID { get { return _GID; } set { _GID = value; } }
        public string BillID { get { return _BillID; } set { _BillID = value; } }
        public string ItemID { get { return _ItemID; } set { _ItemID = value; } }
        public string ItemName { get { return _ItemName; } set { _ItemName = value; } }
        public string ItemTag { get { return _ItemTag; } set { _ItemTag = value; } }
        public int ItemType { get { return _ItemType; } set { _ItemType = value; } }
        public int ConsumeType { get { return _ConsumeType; } set { _ConsumeType = value; } }
        public string SuitRefererID { get { return _SuitRefererID; } set { _SuitRefererID = value; } }
        public decimal OrignFee { get { return _OrignFee; } set { _OrignFee = value; } }
        public decimal UsageAmt { get { return _UsageAmt; } set { _UsageAmt = value; } }
        public decimal DeductFee { get { return _DeductFee; } set { _DeductFee = value; } }
        public decimal Discount { get { return _Discount; } set { _Discount = value; } }
        public decimal TotalFee { get { return _TotalFee; } set { _TotalFee = value; } }
        public string TypeName { get { return _TypeName; } set { _TypeName = value; } }
        public string ConsumeTypeName { get { return _ConsumeTypeName; } set { _ConsumeTypeName = value; } }
        public DateTime CreateTime { get { return _CreateTime; } set { _CreateTime = value; } }
        public string ShopName { get { return _ShopName; } set { _ShopName = value; } }
        public string BillCode { get { return _BillCode; } set { _BillCode = value; } }
        public string MemberName { get { return _MemberName; } set { _MemberName = value; } }
    }
}
