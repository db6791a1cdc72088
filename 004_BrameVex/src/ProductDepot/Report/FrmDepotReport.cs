namespace BrameVex.ProductDepot.Report
{
    public partial class FrmDepotReport : ControlLibs.BaseForm
    {
        public FrmDepotReport()
        {
            InitializeComponent();
        }
    }
}
