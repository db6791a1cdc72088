namespace BrameVex.DeductConfig
{
    public partial class FrmStaffWageList : ControlLibs.BaseForm
    {
        public FrmStaffWageList()
        {
            InitializeComponent();
        }
    }
}
