namespace BrameVex.ReportData.SumReport
{
    partial class FrmSumReport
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
            this.Name = "FrmSumReport";
            this.Text = "汇总报表（图形）";
        }
    }
}
