namespace BrameVex.ProductDepot
{
    partial class FrmProductCheck
    {
        private void InitializeComponent()
        {
            this.Name = "FrmProductCheck";
            this.Text = "盘点制单";
        }
    }
}
