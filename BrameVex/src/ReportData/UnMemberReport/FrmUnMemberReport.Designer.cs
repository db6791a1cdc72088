namespace BrameVex.ReportData.UnMemberReport
{
    partial class FrmUnMemberReport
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
            this.lblKey = new ControlLibs.LabelEx.LabelEx();
            this.txtKey = new ControlLibs.TextBoxEx.TextBoxEx();
            this.btnSearch = new ControlLibs.ButtonEx.ButtonEx();
            this.tcMain = new ControlLibs.TabControlEx.TabControlEx();
            this.tpBill = new System.Windows.Forms.TabPage();
            this.tpProject = new System.Windows.Forms.TabPage();
            this.tpProduct = new System.Windows.Forms.TabPage();
            this.dgvBill = new ControlLibs.DataGridViewEx.DataGridViewEx();
            this.dgvProject = new ControlLibs.DataGridViewEx.DataGridViewEx();
            this.dgvProduct = new ControlLibs.DataGridViewEx.DataGridViewEx();
            this.pnlTop.SuspendLayout();
            this.tcMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvBill)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvProject)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvProduct)).BeginInit();
            this.SuspendLayout();
            this.pnlTop.Controls.Add(this.lblDate);
            this.pnlTop.Controls.Add(this.dtpStart);
            this.pnlTop.Controls.Add(this.lblTo);
            this.pnlTop.Controls.Add(this.dtpEnd);
            this.pnlTop.Controls.Add(this.lblKey);
            this.pnlTop.Controls.Add(this.txtKey);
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
            this.lblKey.AutoSize = true;
            this.lblKey.Location = new System.Drawing.Point(282, 11);
            this.lblKey.Text = "业务单号：";
            this.txtKey.Location = new System.Drawing.Point(346, 7);
            this.txtKey.Size = new System.Drawing.Size(130, 21);
            this.btnSearch.Location = new System.Drawing.Point(486, 6);
            this.btnSearch.Size = new System.Drawing.Size(60, 23);
            this.btnSearch.Text = "检索";
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            this.tcMain.Controls.Add(this.tpBill);
            this.tcMain.Controls.Add(this.tpProject);
            this.tcMain.Controls.Add(this.tpProduct);
            this.tcMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tcMain.Name = "tcMain";
            this.tpBill.Controls.Add(this.dgvBill);
            this.tpBill.Text = "非会员消费明细";
            this.tpProject.Controls.Add(this.dgvProject);
            this.tpProject.Text = "非会员项目明细";
            this.tpProduct.Controls.Add(this.dgvProduct);
            this.tpProduct.Text = "非会员产品明细";
            this.dgvBill.AllowUserToAddRows = false;
            this.dgvBill.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvBill.Name = "dgvBill";
            this.dgvBill.ReadOnly = true;
            this.dgvBill.RowHeadersVisible = false;
            this.dgvBill.SummaryColumns = new string[] { "ShouldPay", "ActualPay", "CashPay", "CreditCardPay", "CouponPay", "FreePay", "CustNum" };
            this.dgvBill.SummaryRowVisible = true;
            this.dgvProject.AllowUserToAddRows = false;
            this.dgvProject.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvProject.Name = "dgvProject";
            this.dgvProject.ReadOnly = true;
            this.dgvProject.RowHeadersVisible = false;
            this.dgvProject.SummaryColumns = new string[] { "UsageAmt", "TotalFee" };
            this.dgvProject.SummaryRowVisible = true;
            this.dgvProduct.AllowUserToAddRows = false;
            this.dgvProduct.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvProduct.Name = "dgvProduct";
            this.dgvProduct.ReadOnly = true;
            this.dgvProduct.RowHeadersVisible = false;
            this.dgvProduct.SummaryColumns = new string[] { "UsageAmt", "TotalFee" };
            this.dgvProduct.SummaryRowVisible = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 600);
            this.Controls.Add(this.tcMain);
            this.Controls.Add(this.pnlTop);
            this.Name = "FrmUnMemberReport";
            this.Text = "非会员报表";
            this.Load += new System.EventHandler(this.btnSearch_Click);
            this.pnlTop.ResumeLayout(false);
            this.pnlTop.PerformLayout();
            this.tcMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvBill)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvProject)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvProduct)).EndInit();
            this.ResumeLayout(false);
        }

        private ControlLibs.PanelEx.PanelEx pnlTop;
        private ControlLibs.LabelEx.LabelEx lblDate;
        private ControlLibs.DateTimePickerEx.DateTimePickerEx dtpStart;
        private ControlLibs.LabelEx.LabelEx lblTo;
        private ControlLibs.DateTimePickerEx.DateTimePickerEx dtpEnd;
        private ControlLibs.LabelEx.LabelEx lblKey;
        private ControlLibs.TextBoxEx.TextBoxEx txtKey;
        private ControlLibs.ButtonEx.ButtonEx btnSearch;
        private ControlLibs.TabControlEx.TabControlEx tcMain;
        private System.Windows.Forms.TabPage tpBill;
        private System.Windows.Forms.TabPage tpProject;
        private System.Windows.Forms.TabPage tpProduct;
        private ControlLibs.DataGridViewEx.DataGridViewEx dgvBill;
        private ControlLibs.DataGridViewEx.DataGridViewEx dgvProject;
        private ControlLibs.DataGridViewEx.DataGridViewEx dgvProduct;
    }
}
