namespace BrameVex
{
    public partial class FrmSetBillModule : ControlLibs.BaseForm
    {
        public FrmSetBillModule()
        {
            InitializeComponent();
        }
    }
}
