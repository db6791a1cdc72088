namespace BrameVex.ActSuit
{
    public partial class FrmDiscountSuitList : ControlLibs.BaseForm
    {
        public FrmDiscountSuitList()
        {
            InitializeComponent();
        }
    }
}
