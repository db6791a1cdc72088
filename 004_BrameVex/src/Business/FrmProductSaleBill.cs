namespace BrameVex.Business
{
    public partial class FrmProductSaleBill : ControlLibs.BaseForm
    {
        private string _BillID;
        public string BillID { get { return _BillID; } }

        public FrmProductSaleBill()
        {
            InitializeComponent();
            this._BillID = "";
        }
    }
}
