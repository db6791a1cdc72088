namespace BrameVex.Sms
{
    public partial class FrmSmsOP : ControlLibs.BaseForm
    {
        public FrmSmsOP()
        {
            InitializeComponent();
        }
    }
}
