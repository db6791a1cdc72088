namespace BrameVex.ProductDepot
{
    public partial class FrmProductSplit : ControlLibs.BaseForm
    {
        public FrmProductSplit()
        {
            InitializeComponent();
        }
    }
}
