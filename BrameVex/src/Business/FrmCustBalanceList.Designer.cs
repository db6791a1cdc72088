namespace BrameVex.Business
{
    partial class FrmCustBalanceList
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
            this.cboType = new ControlLibs.ComboBoxEx.ComboBoxEx();
            this.lblAmount = new ControlLibs.LabelEx.LabelEx();
            this.txtAmount = new ControlLibs.TextBoxEx.TextBoxEx();
            this.lblRemark = new ControlLibs.LabelEx.LabelEx();
            this.txtRemark = new ControlLibs.TextBoxEx.TextBoxEx();
            this.btnAdd = new ControlLibs.ButtonEx.ButtonEx();
            this.dgvList = new ControlLibs.DataGridViewEx.DataGridViewEx();
            this.pnlTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvList)).BeginInit();
            this.SuspendLayout();
            this.pnlTop.Controls.Add(this.lblDate);
            this.pnlTop.Controls.Add(this.dtpStart);
            this.pnlTop.Controls.Add(this.lblTo);
            this.pnlTop.Controls.Add(this.dtpEnd);
            this.pnlTop.Controls.Add(this.btnSearch);
            this.pnlTop.Controls.Add(this.cboType);
            this.pnlTop.Controls.Add(this.lblAmount);
            this.pnlTop.Controls.Add(this.txtAmount);
            this.pnlTop.Controls.Add(this.lblRemark);
            this.pnlTop.Controls.Add(this.txtRemark);
            this.pnlTop.Controls.Add(this.btnAdd);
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
            this.btnSearch.Location = new System.Drawing.Point(280, 6);
            this.btnSearch.Size = new System.Drawing.Size(60, 23);
            this.btnSearch.Text = "检索";
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            this.cboType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboType.Items.AddRange(new object[] { "杂项支出", "杂项收入" });
            this.cboType.Location = new System.Drawing.Point(370, 7);
            this.cboType.Size = new System.Drawing.Size(80, 20);
            this.lblAmount.AutoSize = true;
            this.lblAmount.Location = new System.Drawing.Point(456, 11);
            this.lblAmount.Text = "金额：";
            this.txtAmount.Location = new System.Drawing.Point(496, 7);
            this.txtAmount.Size = new System.Drawing.Size(70, 21);
            this.lblRemark.AutoSize = true;
            this.lblRemark.Location = new System.Drawing.Point(572, 11);
            this.lblRemark.Text = "备注：";
            this.txtRemark.Location = new System.Drawing.Point(612, 7);
            this.txtRemark.Size = new System.Drawing.Size(110, 21);
            this.btnAdd.Location = new System.Drawing.Point(730, 6);
            this.btnAdd.Size = new System.Drawing.Size(60, 23);
            this.btnAdd.Text = "添加";
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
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
            this.Name = "FrmCustBalanceList";
            this.Text = "杂项收支管理";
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
        private ControlLibs.ButtonEx.ButtonEx btnSearch;
        private ControlLibs.ComboBoxEx.ComboBoxEx cboType;
        private ControlLibs.LabelEx.LabelEx lblAmount;
        private ControlLibs.TextBoxEx.TextBoxEx txtAmount;
        private ControlLibs.LabelEx.LabelEx lblRemark;
        private ControlLibs.TextBoxEx.TextBoxEx txtRemark;
        private ControlLibs.ButtonEx.ButtonEx btnAdd;
        private ControlLibs.DataGridViewEx.DataGridViewEx dgvList;
    }
}
