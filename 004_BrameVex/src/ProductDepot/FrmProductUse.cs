namespace BrameVex.ProductDepot
{
    public partial class FrmProductUse : ControlLibs.BaseForm
    {
        public FrmProductUse()
        {
            InitializeComponent();
        }
    }
}
