namespace BrameVex.DeductConfig
{
    partial class FrmStaffPayroll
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
            this.pnlTop = new ControlLibs.PanelEx.PanelEx();
            this.lblMonth = new ControlLibs.LabelEx.LabelEx();
            this.dtpMonth = new ControlLibs.DateTimePickerEx.DateTimePickerEx();
            this.btnSearch = new ControlLibs.ButtonEx.ButtonEx();
            this.dgvList = new ControlLibs.DataGridViewEx.DataGridViewEx();
            this.pnlTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvList)).BeginInit();
            this.SuspendLayout();
            this.pnlTop.Controls.Add(this.lblMonth);
            this.pnlTop.Controls.Add(this.dtpMonth);
            this.pnlTop.Controls.Add(this.btnSearch);
            this.pnlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTop.Size = new System.Drawing.Size(800, 34);
            this.lblMonth.AutoSize = true;
            this.lblMonth.Location = new System.Drawing.Point(8, 11);
            this.lblMonth.Text = "工资月份：";
            this.dtpMonth.CustomFormat = "yyyy年MM月";
            this.dtpMonth.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpMonth.Location = new System.Drawing.Point(72, 7);
            this.dtpMonth.Size = new System.Drawing.Size(100, 21);
            this.btnSearch.Location = new System.Drawing.Point(182, 6);
            this.btnSearch.Size = new System.Drawing.Size(60, 23);
            this.btnSearch.Text = "检索";
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            this.dgvList.AllowUserToAddRows = false;
            this.dgvList.AllowUserToDeleteRows = false;
            this.dgvList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvList.ReadOnly = true;
            this.dgvList.RowHeadersVisible = false;
            this.dgvList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 600);
            this.Controls.Add(this.dgvList);
            this.Controls.Add(this.pnlTop);
            this.Name = "FrmStaffPayroll";
            this.Text = "工资制单";
            this.Load += new System.EventHandler(this.btnSearch_Click);
            this.pnlTop.ResumeLayout(false);
            this.pnlTop.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvList)).EndInit();
            this.ResumeLayout(false);
        }

        private ControlLibs.PanelEx.PanelEx pnlTop;
        private ControlLibs.LabelEx.LabelEx lblMonth;
        private ControlLibs.DateTimePickerEx.DateTimePickerEx dtpMonth;
        private ControlLibs.ButtonEx.ButtonEx btnSearch;
        private ControlLibs.DataGridViewEx.DataGridViewEx dgvList;
    }
}
