namespace BrameVex.Sms
{
    public partial class FrmSmsList : ControlLibs.BaseForm
    {
        public FrmSmsList()
        {
            InitializeComponent();
        }
    }
}
