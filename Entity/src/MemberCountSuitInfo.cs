namespace Entity
{
    public class MemberCountSuitInfo
    {
        private string _BillCode;
        private string _ProjectProperty;
        private int _BalanceCount;
        private string _SuitID;
        private string _SuitName;
        public string BillCode { get { return _BillCode; } set { _BillCode = value; } }
        public string ProjectProperty { get { return _ProjectProperty; } set { _ProjectProperty = value; } }
        public int BalanceCount { get { return _BalanceCount; } set { _BalanceCount = value; } }
        public string SuitID { get { return _SuitID; } set { _SuitID = value; } }
        public string SuitName { get { return _SuitName; } set { _SuitName = value; } }
    }
}
