namespace BrameVex.ProductDepot
{
    public partial class FrmProductLoss : ControlLibs.BaseForm
    {
        public FrmProductLoss()
        {
            InitializeComponent();
        }
    }
}
