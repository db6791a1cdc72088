namespace Entity
{
    public class ProjectInfo
    {
        private string _GID;
        private string _ProjectCode;
        private string _ProjectName;
        private string _TypeID;
        private string _TypeName;
        private decimal _ScoreScale;
        private string _PinYin;
        private decimal _SalePrice;
        private decimal _CostPrice;
        public string GID { get { return _GID; } set { _GID = value; } }
        public string ProjectCode { get { return _ProjectCode; } set { _ProjectCode = value; } }
        public string ProjectName { get { return _ProjectName; } set { _ProjectName = value; } }
        public string TypeID { get { return _TypeID; } set { _TypeID = value; } }
        public string TypeName { get { return _TypeName; } set { _TypeName = value; } }
        public decimal ScoreScale { get { return _ScoreScale; } set { _ScoreScale = value; } }
        public string PinYin { get { return _PinYin; } set { _PinYin = value; } }
        public decimal SalePrice { get { return _SalePrice; } set { _SalePrice = value; } }
        public decimal CostPrice { get { return _CostPrice; } set { _CostPrice = value; } }
    }
}
