namespace Entity
{
    /// <summary>
    /// 存款赠送策略：存款达到NeedStore时赠送金额和积分
    /// </summary>
    public class PloyStoreInfo
    {
        private string _GID;
        private decimal _NeedStore;
        private decimal _PresentAmount;
        private int _PresentScore;
        private int _IsEnabled;
        public string GID { get { return _GID; } set { _GID = value; } }
        public decimal NeedStore { get { return _NeedStore; } set { _NeedStore = value; } }
        public decimal PresentAmount { get { return _PresentAmount; } set { _PresentAmount = value; } }
        public int PresentScore { get { return _PresentScore; } set { _PresentScore = value; } }
        public int IsEnabled { get { return _IsEnabled; } set { _IsEnabled = value; } }
    }
}
