namespace BrameVex.Business
{
    partial class FrmFinanceBalanceMemberSum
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
            this.Name = "FrmFinanceBalanceMemberSum";
            this.Text = "会员收支汇总";
        }
    }
}
