namespace BrameVex.Member
{
    public partial class FrmMoneyBack : ControlLibs.BaseForm
    {
        public FrmMoneyBack()
        {
            InitializeComponent();
        }
    }
}
