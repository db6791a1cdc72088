using Entity;

namespace BrameVex.Business
{
    public partial class FrmBillingQuick : ControlLibs.BaseForm
    {
        private BrandInfo brand;
        private string memberGID;

        public FrmBillingQuick(BrandInfo brand, string memberGID)
        {
            InitializeComponent();
            this.brand = brand;
            this.memberGID = memberGID;
        }
    }
}
