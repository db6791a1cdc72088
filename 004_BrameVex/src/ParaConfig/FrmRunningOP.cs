namespace BrameVex.ParaConfig
{
    public partial class FrmRunningOP : ControlLibs.BaseForm
    {
        public FrmRunningOP()
        {
            InitializeComponent();
        }
    }
}
