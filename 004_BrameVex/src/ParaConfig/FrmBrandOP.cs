using Entity;

namespace BrameVex.ParaConfig
{
    public partial class FrmBrandOP : ControlLibs.BaseForm
    {
        private BrandInfo bi;

        public FrmBrandOP()
        {
            InitializeComponent();
        }

        public FrmBrandOP(BrandInfo bi)
        {
            InitializeComponent();
            this.bi = bi;
        }
    }
}
