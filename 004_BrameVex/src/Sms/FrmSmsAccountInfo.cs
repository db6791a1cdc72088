namespace BrameVex.Sms
{
    public partial class FrmSmsAccountInfo : ControlLibs.BaseForm
    {
        public FrmSmsAccountInfo()
        {
            InitializeComponent();
        }
    }
}
