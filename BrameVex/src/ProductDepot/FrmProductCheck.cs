namespace BrameVex.ProductDepot
{
    /// <summary>
    /// 盘点制单：填实盘数量，库存改为实盘数
    /// </summary>
    public partial class FrmProductCheck : FrmProductDocument
    {
        public FrmProductCheck() : base(6)
        {
            InitializeComponent();
        }
    }
}
