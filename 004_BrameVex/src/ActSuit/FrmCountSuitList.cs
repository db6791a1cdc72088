namespace BrameVex.ActSuit
{
    public partial class FrmCountSuitList : ControlLibs.BaseForm
    {
        public FrmCountSuitList()
        {
            InitializeComponent();
        }
    }
}
