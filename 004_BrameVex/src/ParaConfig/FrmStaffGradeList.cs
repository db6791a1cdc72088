namespace BrameVex.ParaConfig
{
    public partial class FrmStaffGradeList : ControlLibs.BaseForm
    {
        public FrmStaffGradeList()
        {
            InitializeComponent();
        }
    }
}
