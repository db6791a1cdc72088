namespace BrameVex.Sms
{
    public partial class FrmSmsTemplateList : ControlLibs.BaseForm
    {
        public FrmSmsTemplateList()
        {
            InitializeComponent();
        }
    }
}
