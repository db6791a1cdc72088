namespace BrameVex.Business
{
    partial class FrmFinanceBalanceCashSum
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
            this.Name = "FrmFinanceBalanceCashSum";
            this.Text = "现金汇总表";
        }
    }
}
