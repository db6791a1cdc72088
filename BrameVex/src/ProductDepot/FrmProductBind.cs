namespace BrameVex.ProductDepot
{
    /// <summary>
    /// 商品捆绑：若干商品捆绑成一个商品
    /// </summary>
    public partial class FrmProductBind : FrmProductDocument
    {
        public FrmProductBind() : base(8)
        {
            InitializeComponent();
        }
    }
}
