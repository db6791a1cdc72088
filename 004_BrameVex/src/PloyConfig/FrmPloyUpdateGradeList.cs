namespace BrameVex.PloyConfig
{
    public partial class FrmPloyUpdateGradeList : ControlLibs.BaseForm
    {
        public FrmPloyUpdateGradeList()
        {
            InitializeComponent();
        }
    }
}
