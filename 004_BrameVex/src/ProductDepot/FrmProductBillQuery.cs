namespace BrameVex.ProductDepot
{
    public partial class FrmProductBillQuery : ControlLibs.BaseForm
    {
        public FrmProductBillQuery()
        {
            InitializeComponent();
        }
    }
}
