namespace BrameVex.ProductDepot
{
    public partial class FrmProductIn : ControlLibs.BaseForm
    {
        public FrmProductIn()
        {
            InitializeComponent();
        }
    }
}
