namespace Entity
{
    public class MemberCountSuitInfo
    {
        private string _BillCode;
        private string _ProjectProperty;
        private int _BalanceCount;
        private string _SuitID;
        private string _SuitName;
        private string _GID;
        private string _MemberID;
        public string BillCode { get { return _BillCode; } set { _BillCode = value; } }
        public string ProjectProperty { get { return _ProjectProperty; } set { _ProjectProperty = value; } }
        public int BalanceCount { get { return _BalanceCount; } set { _BalanceCount = value; } }
        public string SuitID { get { return _SuitID; } set { _SuitID = value; } }
        public string SuitName { get { return _SuitName; } set { _SuitName = value; } }
        public string GID { get { return _GID; } set { _GID = value; } }
        public string MemberID { get { return _MemberID; } set { _MemberID = value; } }
    }
}
