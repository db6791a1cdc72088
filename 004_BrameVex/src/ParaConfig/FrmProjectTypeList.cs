namespace BrameVex.ParaConfig
{
    public partial class FrmProjectTypeList : ControlLibs.BaseForm
    {
        public FrmProjectTypeList()
        {
            InitializeComponent();
        }
    }
}
