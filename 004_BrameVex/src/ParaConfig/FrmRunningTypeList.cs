namespace BrameVex.ParaConfig
{
    public partial class FrmRunningTypeList : ControlLibs.BaseForm
    {
        public FrmRunningTypeList()
        {
            InitializeComponent();
        }
    }
}
