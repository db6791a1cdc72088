namespace BrameVex.ProductDepot
{
    /// <summary>
    /// 商品拆分：一个商品拆成若干商品
    /// </summary>
    public partial class FrmProductSplit : FrmProductDocument
    {
        public FrmProductSplit() : base(7)
        {
            InitializeComponent();
        }
    }
}
