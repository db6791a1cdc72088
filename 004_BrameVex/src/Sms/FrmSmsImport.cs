namespace BrameVex.Sms
{
    public partial class FrmSmsImport : ControlLibs.BaseForm
    {
        public FrmSmsImport()
        {
            InitializeComponent();
        }
    }
}
