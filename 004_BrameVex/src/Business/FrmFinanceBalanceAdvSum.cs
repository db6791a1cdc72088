namespace BrameVex.Business
{
    public partial class FrmFinanceBalanceAdvSum : ControlLibs.BaseForm
    {
        public FrmFinanceBalanceAdvSum()
        {
            InitializeComponent();
        }
    }
}
