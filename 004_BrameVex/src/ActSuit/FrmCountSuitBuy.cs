namespace BrameVex.ActSuit
{
    public partial class FrmCountSuitBuy : ControlLibs.BaseForm
    {
        public FrmCountSuitBuy()
        {
            InitializeComponent();
        }
    }
}
