namespace BrameVex.ProductDepot
{
    public partial class FrmProductBind : ControlLibs.BaseForm
    {
        public FrmProductBind()
        {
            InitializeComponent();
        }
    }
}
