namespace BrameVex.DeductConfig
{
    partial class FrmStaffDeductList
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
            this.Name = "FrmStaffDeductList";
            this.Text = "劳动业绩";
        }
    }
}
