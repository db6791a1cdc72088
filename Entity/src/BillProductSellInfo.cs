using System;

namespace Entity
{
    public class BillProductSellInfo
    {
        private string _GID;
        private string _BillID;
        private string _ProductID;
        private string _StaffID;
        private string _StaffName;
        private string _StaffCode;
        private decimal _DeductScale;
        private int _IsNet;
        private decimal _PerforAmt;
        private decimal _DeductAmt;
        private string _ShopName;
        private string _BillCode;
        private DateTime _CreateTime;
        private string _ProductName;
        public string GID { get { return _GID; } set { _GID = value; } }
        public string BillID { get { return _BillID; } set { _BillID = value; } }
        public string ProductID { get { return _ProductID; } set { _ProductID = value; } }
        public string StaffID { get { return _StaffID; } set { _StaffID = value; } }
        public string StaffName { get { return _StaffName; } set { _StaffName = value; } }
        public string StaffCode { get { return _StaffCode; } set { _StaffCode = value; } }
        public decimal DeductScale { get { return _DeductScale; } set { _DeductScale = value; } }
        public int IsNet { get { return _IsNet; } set { _IsNet = value; } }
        public decimal PerforAmt { get { return _PerforAmt; } set { _PerforAmt = value; } }
        public decimal DeductAmt { get { return _DeductAmt; } set { _DeductAmt = value; } }
        public string ShopName { get { return _ShopName; } set { _ShopName = value; } }
        public string BillCode { get { return _BillCode; } set { _BillCode = value; } }
        public DateTime CreateTime { get { return _CreateTime; } set { _CreateTime = value; } }
        public string ProductName { get { return _ProductName; } set { _ProductName = value; } }
    }
}
