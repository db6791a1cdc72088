namespace BrameVex.Business
{
    public partial class FrmFinanceBalanceMemberSum : ControlLibs.BaseForm
    {
        public FrmFinanceBalanceMemberSum()
        {
            InitializeComponent();
        }
    }
}
