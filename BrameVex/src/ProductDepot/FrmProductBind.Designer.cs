namespace BrameVex.ProductDepot
{
    partial class FrmProductBind
    {
        private void InitializeComponent()
        {
            this.Name = "FrmProductBind";
            this.Text = "商品捆绑";
        }
    }
}
