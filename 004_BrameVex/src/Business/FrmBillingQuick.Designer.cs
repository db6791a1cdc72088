namespace BrameVex.Business
{
    partial class FrmBillingQuick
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
            this.ClientSize = new System.Drawing.Size(480, 360);
            this.Name = "FrmBillingQuick";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "手牌开单";
        }
    }
}
