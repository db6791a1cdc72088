namespace BrameVex.ParaConfig
{
    public partial class FrmMyPassword : ControlLibs.BaseForm
    {
        public FrmMyPassword()
        {
            InitializeComponent();
        }
    }
}
