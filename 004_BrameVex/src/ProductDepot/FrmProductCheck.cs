namespace BrameVex.ProductDepot
{
    public partial class FrmProductCheck : ControlLibs.BaseForm
    {
        public FrmProductCheck()
        {
            InitializeComponent();
        }
    }
}
