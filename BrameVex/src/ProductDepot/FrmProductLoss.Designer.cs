namespace BrameVex.ProductDepot
{
    partial class FrmProductLoss
    {
        private void InitializeComponent()
        {
            this.Name = "FrmProductLoss";
            this.Text = "损溢制单";
        }
    }
}
