namespace BrameVex.Business
{
    public partial class FrmProductSaleBillUnCheckout : ControlLibs.BaseForm
    {
        private string _BillID;
        public string BillID { get { return _BillID; } }

        public FrmProductSaleBillUnCheckout()
        {
            InitializeComponent();
            this._BillID = "";
        }
    }
}
