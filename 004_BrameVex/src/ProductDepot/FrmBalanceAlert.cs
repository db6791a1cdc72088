namespace BrameVex.ProductDepot
{
    public partial class FrmBalanceAlert : ControlLibs.BaseForm
    {
        public FrmBalanceAlert()
        {
            InitializeComponent();
        }
    }
}
