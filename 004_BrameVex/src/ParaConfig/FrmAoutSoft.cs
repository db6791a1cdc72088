namespace BrameVex.ParaConfig
{
    public partial class FrmAoutSoft : ControlLibs.BaseForm
    {
        public FrmAoutSoft()
        {
            InitializeComponent();
        }
    }
}
