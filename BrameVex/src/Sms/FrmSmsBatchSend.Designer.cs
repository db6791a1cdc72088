namespace BrameVex.Sms
{
    partial class FrmSmsBatchSend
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
            this.cboType = new ControlLibs.ComboBoxEx.ComboBoxEx();
            this.txtKey = new ControlLibs.TextBoxEx.TextBoxEx();
            this.btnSearch = new ControlLibs.ButtonEx.ButtonEx();
            this.dgvList = new ControlLibs.DataGridViewEx.DataGridViewEx();
            this.pnlBottom = new ControlLibs.PanelEx.PanelEx();
            this.txtContent = new ControlLibs.TextBoxEx.TextBoxEx();
            this.btnSend = new ControlLibs.ButtonEx.ButtonEx();
            this.btnCancel = new ControlLibs.ButtonEx.ButtonEx();
            this.pnlTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvList)).BeginInit();
            this.pnlBottom.SuspendLayout();
            this.SuspendLayout();
            this.pnlTop.Controls.Add(this.cboType);
            this.pnlTop.Controls.Add(this.txtKey);
            this.pnlTop.Controls.Add(this.btnSearch);
            this.pnlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTop.Size = new System.Drawing.Size(560, 36);
            this.cboType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboType.Items.AddRange(new object[] { "会员姓名", "会员卡号", "会员编号", "手机号码" });
            this.cboType.Location = new System.Drawing.Point(8, 8);
            this.cboType.Size = new System.Drawing.Size(90, 20);
            this.txtKey.Location = new System.Drawing.Point(104, 8);
            this.txtKey.Size = new System.Drawing.Size(150, 21);
            this.btnSearch.Location = new System.Drawing.Point(260, 7);
            this.btnSearch.Size = new System.Drawing.Size(75, 23);
            this.btnSearch.Text = "查询";
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            this.dgvList.AllowUserToAddRows = false;
            this.dgvList.AllowUserToDeleteRows = false;
            this.dgvList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvList.ReadOnly = true;
            this.dgvList.RowHeadersVisible = false;
            this.dgvList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.pnlBottom.Controls.Add(this.txtContent);
            this.pnlBottom.Controls.Add(this.btnSend);
            this.pnlBottom.Controls.Add(this.btnCancel);
            this.pnlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlBottom.Size = new System.Drawing.Size(560, 90);
            this.txtContent.Location = new System.Drawing.Point(8, 8);
            this.txtContent.Multiline = true;
            this.txtContent.Size = new System.Drawing.Size(440, 74);
            this.btnSend.Location = new System.Drawing.Point(470, 8);
            this.btnSend.Size = new System.Drawing.Size(75, 23);
            this.btnSend.Text = "群发";
            this.btnSend.Click += new System.EventHandler(this.btnSend_Click);
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(470, 40);
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.Text = "取消";
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(560, 400);
            this.Controls.Add(this.dgvList);
            this.Controls.Add(this.pnlTop);
            this.Controls.Add(this.pnlBottom);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmSmsBatchSend";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "短信群发";
            this.pnlTop.ResumeLayout(false);
            this.pnlTop.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvList)).EndInit();
            this.pnlBottom.ResumeLayout(false);
            this.pnlBottom.PerformLayout();
            this.ResumeLayout(false);
        }

        private ControlLibs.PanelEx.PanelEx pnlTop;
        private ControlLibs.ComboBoxEx.ComboBoxEx cboType;
        private ControlLibs.TextBoxEx.TextBoxEx txtKey;
        private ControlLibs.ButtonEx.ButtonEx btnSearch;
        private ControlLibs.DataGridViewEx.DataGridViewEx dgvList;
        private ControlLibs.PanelEx.PanelEx pnlBottom;
        private ControlLibs.TextBoxEx.TextBoxEx txtContent;
        private ControlLibs.ButtonEx.ButtonEx btnSend;
        private ControlLibs.ButtonEx.ButtonEx btnCancel;
    }
}
