namespace Entity
{
    public class OperatorInfo
    {
        private string _GID;
        private string _AccountName;
        private string _GroupID;
        private int _IsRoot;
        private long _AccountID;
        private bool _CostPriceView;
        private bool _DiscountChange;
        private string _StaffName;
        private string _IsRootName;
        private string _GroupName;
        private string _IsLockedName;
        private string _Remark;
        private string _Password;
        public string GID { get { return _GID; } set { _GID = value; } }
        public string AccountName { get { return _AccountName; } set { _AccountName = value; } }
        public string GroupID { get { return _GroupID; } set { _GroupID = value; } }
        public int IsRoot { get { return _IsRoot; } set { _IsRoot = value; } }
        public long AccountID { get { return _AccountID; } set { _AccountID = value; } }
        public bool CostPriceView { get { return _CostPriceView; } set { _CostPriceView = value; } }
        public bool DiscountChange { get { return _DiscountChange; } set { _DiscountChange = value; } }
        public string StaffName { get { return _StaffName; } set { _StaffName = value; } }
        public string IsRootName { get { return _IsRootName; } set { _IsRootName = value; } }
        public string GroupName { get { return _GroupName; } set { _GroupName = value; } }
        public string IsLockedName { get { return _IsLockedName; } set { _IsLockedName = value; } }
        public string Remark { get { return _Remark; } set { _Remark = value; } }
        public string Password { get { return _Password; } set { _Password = value; } }
    }
}
