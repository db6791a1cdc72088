namespace BrameVex.ParaConfig
{
    public partial class FrmBrandTypeList : ControlLibs.BaseForm
    {
        public FrmBrandTypeList()
        {
            InitializeComponent();
        }
    }
}
