namespace Entity
{
    public class StaffDeductInfo
    {
        private string _GID;
        private string _StaffID;
        private string _StaffName;
        private string _BillCode;
        private decimal _TotalPerforAmt;
        private decimal _DeductScale;
        private int _DeductType;
        private decimal _DeductAmt;
        private decimal _CashPerforAmt;
        private decimal _CardPerforAmt;
        private decimal _TicketPerforAmt;
        private decimal _FreePerforAmt;
        private decimal _CountSuitPerforAmt;
        private decimal _DiscountSuitPerforAmt;
        public string GID { get { return _GID; } set { _GID = value; } }
        public string StaffID { get { return _StaffID; } set { _StaffID = value; } }
        public string StaffName { get { return _StaffName; } set { _StaffName = value; } }
        public string BillCode { get { return _BillCode; } set { _BillCode = value; } }
        public decimal TotalPerforAmt { get { return _TotalPerforAmt; } set { _TotalPerforAmt = value; } }
        public decimal DeductScale { get { return _DeductScale; } set { _DeductScale = value; } }
        public int DeductType { get { return _DeductType; } set { _DeductType = value; } }
        public decimal DeductAmt { get { return _DeductAmt; } set { _DeductAmt = value; } }
        public decimal CashPerforAmt { get { return _CashPerforAmt; } set { _CashPerforAmt = value; } }
        public decimal CardPerforAmt { get { return _CardPerforAmt; } set { _CardPerforAmt = value; } }
        public decimal TicketPerforAmt { get { return _TicketPerforAmt; } set { _TicketPerforAmt = value; } }
        public decimal FreePerforAmt { get { return _FreePerforAmt; } set { _FreePerforAmt = value; } }
        public decimal CountSuitPerforAmt { get { return _CountSuitPerforAmt; } set { _CountSuitPerforAmt = value; } }
        public decimal DiscountSuitPerforAmt { get { return _DiscountSuitPerforAmt; } set { _DiscountSuitPerforAmt = value; } }
    }
}
