namespace BrameVex.Business
{
    partial class FrmFinanceBalanceList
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
            this.lblPayment = new ControlLibs.LabelEx.LabelEx();
            this.cboPayment = new ControlLibs.ComboBoxEx.ComboBoxEx();
            this.lblType = new ControlLibs.LabelEx.LabelEx();
            this.cboType = new ControlLibs.ComboBoxEx.ComboBoxEx();
            this.btnSearch = new ControlLibs.ButtonEx.ButtonEx();
            this.dgvList = new ControlLibs.DataGridViewEx.DataGridViewEx();
            this.pnlTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvList)).BeginInit();
            this.SuspendLayout();
            this.pnlTop.Controls.Add(this.lblDate);
            this.pnlTop.Controls.Add(this.dtpStart);
            this.pnlTop.Controls.Add(this.lblTo);
            this.pnlTop.Controls.Add(this.dtpEnd);
            this.pnlTop.Controls.Add(this.lblPayment);
            this.pnlTop.Controls.Add(this.cboPayment);
            this.pnlTop.Controls.Add(this.lblType);
            this.pnlTop.Controls.Add(this.cboType);
            this.pnlTop.Controls.Add(this.btnSearch);
            this.pnlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTop.Name = "pnlTop";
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
            this.lblPayment.AutoSize = true;
            this.lblPayment.Location = new System.Drawing.Point(282, 11);
            this.lblPayment.Text = "支付方式：";
            this.cboPayment.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboPayment.Items.AddRange(new object[] { "所有方式", "现金", "银行卡", "会员卡", "代金卷", "免单", "欠款", "积分", "计次卡", "折扣卡" });
            this.cboPayment.Location = new System.Drawing.Point(346, 7);
            this.cboPayment.Size = new System.Drawing.Size(80, 20);
            this.lblType.AutoSize = true;
            this.lblType.Location = new System.Drawing.Point(434, 11);
            this.lblType.Text = "收支类型：";
            this.cboType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboType.Items.AddRange(new object[] { "所有类型", "会员消费", "非会员消费", "会员存款", "会员取款", "会员还款", "会员办卡", "会员退卡", "杂项收入", "杂项支出" });
            this.cboType.Location = new System.Drawing.Point(498, 7);
            this.cboType.Size = new System.Drawing.Size(90, 20);
            this.btnSearch.Location = new System.Drawing.Point(598, 6);
            this.btnSearch.Size = new System.Drawing.Size(60, 23);
            this.btnSearch.Text = "检索";
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            this.dgvList.AllowUserToAddRows = false;
            this.dgvList.AllowUserToDeleteRows = false;
            this.dgvList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvList.Name = "dgvList";
            this.dgvList.ReadOnly = true;
            this.dgvList.RowHeadersVisible = false;
            this.dgvList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 600);
            this.Controls.Add(this.dgvList);
            this.Controls.Add(this.pnlTop);
            this.Name = "FrmFinanceBalanceList";
            this.Text = "收支明细表";
            this.Load += new System.EventHandler(this.btnSearch_Click);
            this.pnlTop.ResumeLayout(false);
            this.pnlTop.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvList)).EndInit();
            this.ResumeLayout(false);
        }

        private ControlLibs.PanelEx.PanelEx pnlTop;
        private ControlLibs.LabelEx.LabelEx lblDate;
        private ControlLibs.DateTimePickerEx.DateTimePickerEx dtpStart;
        private ControlLibs.LabelEx.LabelEx lblTo;
        private ControlLibs.DateTimePickerEx.DateTimePickerEx dtpEnd;
        private ControlLibs.LabelEx.LabelEx lblPayment;
        private ControlLibs.ComboBoxEx.ComboBoxEx cboPayment;
        private ControlLibs.LabelEx.LabelEx lblType;
        private ControlLibs.ComboBoxEx.ComboBoxEx cboType;
        private ControlLibs.ButtonEx.ButtonEx btnSearch;
        private ControlLibs.DataGridViewEx.DataGridViewEx dgvList;
    }
}
