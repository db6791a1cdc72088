namespace BrameVex.ParaConfig
{
    public partial class FrmRunningBatchOP : ControlLibs.BaseForm
    {
        public FrmRunningBatchOP()
        {
            InitializeComponent();
        }
    }
}
