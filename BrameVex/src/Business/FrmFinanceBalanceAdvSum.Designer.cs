namespace BrameVex.Business
{
    partial class FrmFinanceBalanceAdvSum
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.ClientSize = new System.Drawing.Size(800, 600);
            this.Name = "FrmFinanceBalanceAdvSum";
            this.Text = "预存款汇总表";
        }
    }
}
