namespace BrameVex.DeductConfig
{
    public partial class FrmStaffDeductSum : ControlLibs.BaseForm
    {
        public FrmStaffDeductSum()
        {
            InitializeComponent();
        }
    }
}
