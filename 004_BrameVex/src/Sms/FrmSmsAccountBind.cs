namespace BrameVex.Sms
{
    public partial class FrmSmsAccountBind : ControlLibs.BaseForm
    {
        public FrmSmsAccountBind()
        {
            InitializeComponent();
        }
    }
}
