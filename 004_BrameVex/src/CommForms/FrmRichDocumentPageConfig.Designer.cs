namespace BrameVex.CommForms
{
    partial class FrmRichDocumentPageConfig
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
            this.Name = "FrmRichDocumentPageConfig";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "页眉页脚设置";
        }
    }
}
