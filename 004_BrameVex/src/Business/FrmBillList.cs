namespace BrameVex.Business
{
    public partial class FrmBillList : ControlLibs.BaseForm
    {
        public FrmBillList()
        {
            InitializeComponent();
        }
    }
}
