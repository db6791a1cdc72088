namespace BrameVex.Business
{
    public partial class FrmFinanceBalanceList : ControlLibs.BaseForm
    {
        public FrmFinanceBalanceList()
        {
            InitializeComponent();
        }
    }
}
