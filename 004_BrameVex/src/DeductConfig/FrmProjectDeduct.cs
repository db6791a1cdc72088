namespace BrameVex.DeductConfig
{
    public partial class FrmProjectDeduct : ControlLibs.BaseForm
    {
        public FrmProjectDeduct()
        {
            InitializeComponent();
        }
    }
}
