namespace BrameVex.Member
{
    public partial class FrmStoreMoney : ControlLibs.BaseForm
    {
        public FrmStoreMoney()
        {
            InitializeComponent();
        }
    }
}
