namespace BrameVex.ProductDepot
{
    /// <summary>
    /// 调拨制单：商品从一个仓库调到另一个仓库
    /// </summary>
    public partial class FrmProductAlloc : FrmProductDocument
    {
        public FrmProductAlloc() : base(4)
        {
            InitializeComponent();
        }
    }
}
