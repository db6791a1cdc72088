namespace BrameVex.ParaConfig
{
    public partial class FrmPrintConfig : ControlLibs.BaseForm
    {
        public FrmPrintConfig()
        {
            InitializeComponent();
        }
    }
}
