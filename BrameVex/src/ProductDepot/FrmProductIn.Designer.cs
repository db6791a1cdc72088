namespace BrameVex.ProductDepot
{
    partial class FrmProductIn
    {
        private void InitializeComponent()
        {
            this.Name = "FrmProductIn";
            this.Text = "入库制单";
        }
    }
}
