namespace Entity
{
    public class MemberDiscountSuitInfo
    {
        private string _GID;
        private string _BillCode;
        private decimal _BalanceFee;
        private string _SuitID;
        private string _SuitName;
        private string _MemberID;
        public string GID { get { return _GID; } set { _GID = value; } }
        public string BillCode { get { return _BillCode; } set { _BillCode = value; } }
        public decimal BalanceFee { get { return _BalanceFee; } set { _BalanceFee = value; } }
        public string SuitID { get { return _SuitID; } set { _SuitID = value; } }
        public string SuitName { get { return _SuitName; } set { _SuitName = value; } }
        public string MemberID { get { return _MemberID; } set { _MemberID = value; } }
    }
}
