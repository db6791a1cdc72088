namespace BrameVex.CommForms
{
    public partial class FrmSysLock : ControlLibs.BaseForm
    {
        public FrmSysLock()
        {
            InitializeComponent();
        }
    }
}
