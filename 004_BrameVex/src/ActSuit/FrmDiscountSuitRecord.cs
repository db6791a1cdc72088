namespace BrameVex.ActSuit
{
    public partial class FrmDiscountSuitRecord : ControlLibs.BaseForm
    {
        public FrmDiscountSuitRecord()
        {
            InitializeComponent();
        }
    }
}
