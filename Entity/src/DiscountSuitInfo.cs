namespace Entity
{
    public class DiscountSuitInfo
    {
        private string _GID;
        private string _SuitName;
        private int _IsCanScore;
        public string GID { get { return _GID; } set { _GID = value; } }
        public string SuitName { get { return _SuitName; } set { _SuitName = value; } }
        public int IsCanScore { get { return _IsCanScore; } set { _IsCanScore = value; } }
    }
}
