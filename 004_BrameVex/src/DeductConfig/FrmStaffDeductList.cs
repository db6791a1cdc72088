namespace BrameVex.DeductConfig
{
    public partial class FrmStaffDeductList : ControlLibs.BaseForm
    {
        public FrmStaffDeductList()
        {
            InitializeComponent();
        }
    }
}
