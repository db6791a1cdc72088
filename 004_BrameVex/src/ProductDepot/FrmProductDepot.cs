namespace BrameVex.ProductDepot
{
    public partial class FrmProductDepot : ControlLibs.BaseForm
    {
        public FrmProductDepot()
        {
            InitializeComponent();
        }
    }
}
