namespace BrameVex.ParaConfig
{
    public partial class FrmProductScoreScale : ControlLibs.BaseForm
    {
        public FrmProductScoreScale()
        {
            InitializeComponent();
        }
    }
}
