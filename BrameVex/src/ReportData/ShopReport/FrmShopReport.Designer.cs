namespace BrameVex.ReportData.ShopReport
{
    partial class FrmShopReport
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
            this.lblDate = new ControlLibs.LabelEx.LabelEx();
            this.dtpStart = new ControlLibs.DateTimePickerEx.DateTimePickerEx();
            this.lblTo = new ControlLibs.LabelEx.LabelEx();
            this.dtpEnd = new ControlLibs.DateTimePickerEx.DateTimePickerEx();
            this.btnSearch = new ControlLibs.ButtonEx.ButtonEx();
            this.tcMain = new ControlLibs.TabControlEx.TabControlEx();
            this.tpDay = new System.Windows.Forms.TabPage();
            this.tpOther = new System.Windows.Forms.TabPage();
            this.dgvDay = new ControlLibs.DataGridViewEx.DataGridViewEx();
            this.dgvOther = new ControlLibs.DataGridViewEx.DataGridViewEx();
            this.pnlTop.SuspendLayout();
            this.tcMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDay)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvOther)).BeginInit();
            this.SuspendLayout();
            this.pnlTop.Controls.Add(this.lblDate);
            this.pnlTop.Controls.Add(this.dtpStart);
            this.pnlTop.Controls.Add(this.lblTo);
            this.pnlTop.Controls.Add(this.dtpEnd);
            this.pnlTop.Controls.Add(this.btnSearch);
            this.pnlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTop.Size = new System.Drawing.Size(800, 34);
            this.lblDate.AutoSize = true;
            this.lblDate.Location = new System.Drawing.Point(8, 11);
            this.lblDate.Text = "日期：";
            this.dtpStart.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpStart.Location = new System.Drawing.Point(48, 7);
            this.dtpStart.Size = new System.Drawing.Size(100, 21);
            this.dtpStart.ValueType = "start";
            this.lblTo.AutoSize = true;
            this.lblTo.Location = new System.Drawing.Point(152, 11);
            this.lblTo.Text = "至";
            this.dtpEnd.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpEnd.Location = new System.Drawing.Point(172, 7);
            this.dtpEnd.Size = new System.Drawing.Size(100, 21);
            this.dtpEnd.ValueType = "end";
            this.btnSearch.Location = new System.Drawing.Point(282, 6);
            this.btnSearch.Size = new System.Drawing.Size(60, 23);
            this.btnSearch.Text = "检索";
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            this.tcMain.Controls.Add(this.tpDay);
            this.tcMain.Controls.Add(this.tpOther);
            this.tcMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tcMain.Name = "tcMain";
            this.tpDay.Controls.Add(this.dgvDay);
            this.tpDay.Text = "营业收支日报";
            this.tpOther.Controls.Add(this.dgvOther);
            this.tpOther.Text = "杂项收支明细";
            this.dgvDay.AllowUserToAddRows = false;
            this.dgvDay.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvDay.Name = "dgvDay";
            this.dgvDay.ReadOnly = true;
            this.dgvDay.RowHeadersVisible = false;
            this.dgvDay.SummaryRowVisible = true;
            this.dgvOther.AllowUserToAddRows = false;
            this.dgvOther.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvOther.Name = "dgvOther";
            this.dgvOther.ReadOnly = true;
            this.dgvOther.RowHeadersVisible = false;
            this.dgvOther.SummaryColumns = new string[] { "Income", "Outlay" };
            this.dgvOther.SummaryRowVisible = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 600);
            this.Controls.Add(this.tcMain);
            this.Controls.Add(this.pnlTop);
            this.Name = "FrmShopReport";
            this.Text = "店务报表";
            this.Load += new System.EventHandler(this.btnSearch_Click);
            this.pnlTop.ResumeLayout(false);
            this.pnlTop.PerformLayout();
            this.tcMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvDay)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvOther)).EndInit();
            this.ResumeLayout(false);
        }

        private ControlLibs.PanelEx.PanelEx pnlTop;
        private ControlLibs.LabelEx.LabelEx lblDate;
        private ControlLibs.DateTimePickerEx.DateTimePickerEx dtpStart;
        private ControlLibs.LabelEx.LabelEx lblTo;
        private ControlLibs.DateTimePickerEx.DateTimePickerEx dtpEnd;
        private ControlLibs.ButtonEx.ButtonEx btnSearch;
        private ControlLibs.TabControlEx.TabControlEx tcMain;
        private System.Windows.Forms.TabPage tpDay;
        private System.Windows.Forms.TabPage tpOther;
        private ControlLibs.DataGridViewEx.DataGridViewEx dgvDay;
        private ControlLibs.DataGridViewEx.DataGridViewEx dgvOther;
    }
}
