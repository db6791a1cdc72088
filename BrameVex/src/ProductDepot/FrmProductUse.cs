namespace BrameVex.ProductDepot
{
    /// <summary>
    /// 领用制单：店内领用商品出库
    /// </summary>
    public partial class FrmProductUse : FrmProductDocument
    {
        public FrmProductUse() : base(3)
        {
            InitializeComponent();
        }
    }
}
