namespace BrameVex.ProductDepot
{
    /// <summary>
    /// 入库制单：从供应商购进商品入库
    /// </summary>
    public partial class FrmProductIn : FrmProductDocument
    {
        public FrmProductIn() : base(1)
        {
            InitializeComponent();
        }
    }
}
