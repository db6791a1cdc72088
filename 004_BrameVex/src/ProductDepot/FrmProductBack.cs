namespace BrameVex.ProductDepot
{
    public partial class FrmProductBack : ControlLibs.BaseForm
    {
        public FrmProductBack()
        {
            InitializeComponent();
        }
    }
}
