namespace BrameVex.ProductDepot
{
    partial class FrmProductAlloc
    {
        private void InitializeComponent()
        {
            this.Name = "FrmProductAlloc";
            this.Text = "调拨制单";
        }
    }
}
