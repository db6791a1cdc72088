namespace BrameVex.PloyConfig
{
    public partial class FrmPloyDiscountList : ControlLibs.BaseForm
    {
        public FrmPloyDiscountList()
        {
            InitializeComponent();
        }
    }
}
