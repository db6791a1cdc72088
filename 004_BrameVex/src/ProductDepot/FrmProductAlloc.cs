namespace BrameVex.ProductDepot
{
    public partial class FrmProductAlloc : ControlLibs.BaseForm
    {
        public FrmProductAlloc()
        {
            InitializeComponent();
        }
    }
}
