namespace Entity
{
    public class ProductBalanceInfo
    {
        private string _GID;
        private string _DepotID;
        private string _ProductID;
        private decimal _Balance;
        public string GID { get { return _GID; } set { _GID = value; } }
        public string DepotID { get { return _DepotID; } set { _DepotID = value; } }
        public string ProductID { get { return _ProductID; } set { _ProductID = value; } }
        public decimal Balance { get { return _Balance; } set { _Balance = value; } }
    }
}
