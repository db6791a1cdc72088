namespace BrameVex.ProductDepot
{
    public partial class FrmProductBalance : ControlLibs.BaseForm
    {
        public FrmProductBalance()
        {
            InitializeComponent();
        }
    }
}
