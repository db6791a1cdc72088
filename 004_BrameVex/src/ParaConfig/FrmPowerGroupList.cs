namespace BrameVex.ParaConfig
{
    public partial class FrmPowerGroupList : ControlLibs.BaseForm
    {
        public FrmPowerGroupList()
        {
            InitializeComponent();
        }
    }
}
