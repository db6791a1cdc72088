namespace BrameVex.ParaConfig
{
    partial class FrmProjectDiscountList
    {
        private void InitializeComponent()
        {
            this.Name = "FrmProjectDiscountList";
        }
    }
}
