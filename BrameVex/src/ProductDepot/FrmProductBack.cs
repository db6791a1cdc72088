namespace BrameVex.ProductDepot
{
    /// <summary>
    /// 退货制单：商品退还供应商
    /// </summary>
    public partial class FrmProductBack : FrmProductDocument
    {
        public FrmProductBack() : base(2)
        {
            InitializeComponent();
        }
    }
}
