namespace Entity
{
    public class ProductInfo
    {
        private string _GID;
        private string _ProductCode;
        private string _ProductName;
        private string _TypeName;
        private string _UnitName;
        private string _ProductSpec;
        private string _ProductColor;
        private decimal _SalePrice;
        private decimal _SaleCost;
        private decimal _ScoreScale;
        private string _PinYin;
        private decimal _CostPrice;
        private decimal _AlertThreshold;
        private int _ExpiredDay;
        private string _CanSaleName;
        public string GID { get { return _GID; } set { _GID = value; } }
        public string ProductCode { get { return _ProductCode; } set { _ProductCode = value; } }
        public string ProductName { get { return _ProductName; } set { _ProductName = value; } }
        public string TypeName { get { return _TypeName; } set { _TypeName = value; } }
        public string UnitName { get { return _UnitName; } set { _UnitName = value; } }
        public string ProductSpec { get { return _ProductSpec; } set { _ProductSpec = value; } }
        public string ProductColor { get { return _ProductColor; } set { _ProductColor = value; } }
        public decimal SalePrice { get { return _SalePrice; } set { _SalePrice = value; } }
        public decimal SaleCost { get { return _SaleCost; } set { _SaleCost = value; } }
        public decimal ScoreScale { get { return _ScoreScale; } set { _ScoreScale = value; } }
        public string PinYin { get { return _PinYin; } set { _PinYin = value; } }
        public decimal CostPrice { get { return _CostPrice; } set { _CostPrice = value; } }
        public decimal AlertThreshold { get { return _AlertThreshold; } set { _AlertThreshold = value; } }
        public int ExpiredDay { get { return _ExpiredDay; } set { _ExpiredDay = value; } }
        public string CanSaleName { get { return _CanSaleName; } set { _CanSaleName = value; } }
    }
}
