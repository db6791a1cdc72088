namespace BrameVex.ParaConfig
{
    public partial class FrmProductTypeList : ControlLibs.BaseForm
    {
        public FrmProductTypeList()
        {
            InitializeComponent();
        }
    }
}
