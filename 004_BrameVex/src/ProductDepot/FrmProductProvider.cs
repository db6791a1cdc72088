namespace BrameVex.ProductDepot
{
    public partial class FrmProductProvider : ControlLibs.BaseForm
    {
        public FrmProductProvider()
        {
            InitializeComponent();
        }
    }
}
