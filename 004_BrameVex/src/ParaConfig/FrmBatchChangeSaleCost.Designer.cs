namespace BrameVex.ParaConfig
{
    partial class FrmBatchChangeSaleCost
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
            this.Name = "FrmBatchChangeSaleCost";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "批量修改售价";
        }
    }
}
