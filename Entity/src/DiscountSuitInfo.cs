namespace Entity
{
    public class DiscountSuitInfo
    {
        private string _GID;
        private string _SuitName;
        private int _IsCanScore;
        private decimal _SuitFee;
        private decimal _StoreFee;
        private decimal _Discount;
        public string GID { get { return _GID; } set { _GID = value; } }
        public string SuitName { get { return _SuitName; } set { _SuitName = value; } }
        public int IsCanScore { get { return _IsCanScore; } set { _IsCanScore = value; } }
        public decimal SuitFee { get { return _SuitFee; } set { _SuitFee = value; } }
        public decimal StoreFee { get { return _StoreFee; } set { _StoreFee = value; } }
        public decimal Discount { get { return _Discount; } set { _Discount = value; } }
    }
}
