namespace BrameVex.ParaConfig
{
    public partial class FrmRegisterInfo : ControlLibs.BaseForm
    {
        public FrmRegisterInfo()
        {
            InitializeComponent();
        }
    }
}
