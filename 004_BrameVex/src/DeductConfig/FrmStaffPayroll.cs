namespace BrameVex.DeductConfig
{
    public partial class FrmStaffPayroll : ControlLibs.BaseForm
    {
        public FrmStaffPayroll()
        {
            InitializeComponent();
        }
    }
}
