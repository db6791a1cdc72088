namespace BrameVex.ProductDepot
{
    partial class FrmProductUse
    {
        private void InitializeComponent()
        {
            this.Name = "FrmProductUse";
            this.Text = "领用制单";
        }
    }
}
