namespace BrameVex.ProductDepot
{
    partial class FrmProductSplit
    {
        private void InitializeComponent()
        {
            this.Name = "FrmProductSplit";
            this.Text = "商品拆分";
        }
    }
}
