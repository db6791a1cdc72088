namespace Entity
{
    public class CountSuitInfo
    {
        private string _GID;
        private string _SuitName;
        private int _IsCanScore;
        private decimal _SuitFee;
        private string _ProjectProperty;
        public string GID { get { return _GID; } set { _GID = value; } }
        public string SuitName { get { return _SuitName; } set { _SuitName = value; } }
        public int IsCanScore { get { return _IsCanScore; } set { _IsCanScore = value; } }
        public decimal SuitFee { get { return _SuitFee; } set { _SuitFee = value; } }
        public string ProjectProperty { get { return _ProjectProperty; } set { _ProjectProperty = value; } }
    }
}
