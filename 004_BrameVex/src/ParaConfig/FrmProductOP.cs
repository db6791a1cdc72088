using Entity;

namespace BrameVex.ParaConfig
{
    public partial class FrmProductOP : ControlLibs.BaseForm
    {
        private ProductInfo pi;

        public FrmProductOP()
        {
            InitializeComponent();
        }

        public FrmProductOP(ProductInfo pi)
        {
            InitializeComponent();
            this.pi = pi;
        }
    }
}
