namespace BrameVex
{
    public partial class FrmFullDown : ControlLibs.BaseForm
    {
        public FrmFullDown()
        {
            InitializeComponent();
        }
    }
}
