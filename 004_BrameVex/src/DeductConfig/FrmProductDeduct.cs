namespace BrameVex.DeductConfig
{
    public partial class FrmProductDeduct : ControlLibs.BaseForm
    {
        public FrmProductDeduct()
        {
            InitializeComponent();
        }
    }
}
