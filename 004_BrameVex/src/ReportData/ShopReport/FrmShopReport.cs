namespace BrameVex.ReportData.ShopReport
{
    public partial class FrmShopReport : ControlLibs.BaseForm
    {
        public FrmShopReport()
        {
            InitializeComponent();
        }
    }
}
