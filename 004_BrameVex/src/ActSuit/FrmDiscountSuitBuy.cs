namespace BrameVex.ActSuit
{
    public partial class FrmDiscountSuitBuy : ControlLibs.BaseForm
    {
        public FrmDiscountSuitBuy()
        {
            InitializeComponent();
        }
    }
}
