namespace BrameVex.Business
{
    public partial class FrmCustBalanceList : ControlLibs.BaseForm
    {
        public FrmCustBalanceList()
        {
            InitializeComponent();
        }
    }
}
