namespace BrameVex.Business
{
    public partial class FrmFinanceBalanceCashSum : ControlLibs.BaseForm
    {
        public FrmFinanceBalanceCashSum()
        {
            InitializeComponent();
        }
    }
}
