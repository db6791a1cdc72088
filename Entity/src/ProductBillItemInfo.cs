namespace Entity
{
    /// <summary>
    /// 库存单据明细：某仓库某商品的库存变化（Amount带符号）及单价
    /// </summary>
    public class ProductBillItemInfo
    {
        private string _GID;
        private string _BillID;
        private string _DepotID;
        private string _ProductID;
        private decimal _Amount;
        private decimal _Price;
        public string GID { get { return _GID; } set { _GID = value; } }
        public string BillID { get { return _BillID; } set { _BillID = value; } }
        public string DepotID { get { return _DepotID; } set { _DepotID = value; } }
        public string ProductID { get { return _ProductID; } set { _ProductID = value; } }
        public decimal Amount { get { return _Amount; } set { _Amount = value; } }
        public decimal Price { get { return _Price; } set { _Price = value; } }
    }
}
