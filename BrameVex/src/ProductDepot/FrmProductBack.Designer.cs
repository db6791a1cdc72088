namespace BrameVex.ProductDepot
{
    partial class FrmProductBack
    {
        private void InitializeComponent()
        {
            this.Name = "FrmProductBack";
            this.Text = "退货制单";
        }
    }
}
