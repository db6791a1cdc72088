namespace BrameVex.ProductDepot
{
    public partial class FrmProductStat : ControlLibs.BaseForm
    {
        public FrmProductStat()
        {
            InitializeComponent();
        }
    }
}
