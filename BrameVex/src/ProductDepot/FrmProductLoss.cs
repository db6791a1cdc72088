namespace BrameVex.ProductDepot
{
    /// <summary>
    /// 损溢制单：报损出库，数量填负数为报溢
    /// </summary>
    public partial class FrmProductLoss : FrmProductDocument
    {
        public FrmProductLoss() : base(5)
        {
            InitializeComponent();
        }
    }
}
