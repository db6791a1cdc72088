namespace BrameVex.Sms
{
    public partial class FrmSmsBatchSend : ControlLibs.BaseForm
    {
        public FrmSmsBatchSend()
        {
            InitializeComponent();
        }
    }
}
