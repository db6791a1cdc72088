using Entity;

namespace BrameVex.ParaConfig
{
    public partial class FrmProductDiscountList : ControlLibs.BaseForm
    {
        private ProductInfo pi;

        public FrmProductDiscountList(ProductInfo pi)
        {
            InitializeComponent();
            this.pi = pi;
        }
    }
}
