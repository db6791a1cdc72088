namespace BrameVex.Member
{
    partial class FrmCardBack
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
            this.lblInfo = new ControlLibs.LabelEx.LabelEx();
            this.lblBackMoney = new ControlLibs.LabelEx.LabelEx();
            this.txtBackMoney = new ControlLibs.NumberTextBoxEx.NumberTextBoxEx();
            this.lblRemark = new ControlLibs.LabelEx.LabelEx();
            this.txtRemark = new ControlLibs.TextBoxEx.TextBoxEx();
            this.btnSave = new ControlLibs.ButtonEx.ButtonEx();
            this.btnCancel = new ControlLibs.ButtonEx.ButtonEx();
            this.SuspendLayout();
            this.lblInfo.Location = new System.Drawing.Point(13, 13);
            this.lblInfo.Name = "lblInfo";
            this.lblInfo.Size = new System.Drawing.Size(254, 36);
            this.lblInfo.TabIndex = 0;
            this.lblBackMoney.AutoSize = true;
            this.lblBackMoney.Location = new System.Drawing.Point(13, 59);
            this.lblBackMoney.Name = "lblBackMoney";
            this.lblBackMoney.Text = "退款金额：";
            this.txtBackMoney.Location = new System.Drawing.Point(90, 55);
            this.txtBackMoney.Name = "txtBackMoney";
            this.txtBackMoney.Size = new System.Drawing.Size(177, 21);
            this.txtBackMoney.TabIndex = 1;
            this.lblRemark.AutoSize = true;
            this.lblRemark.Location = new System.Drawing.Point(13, 86);
            this.lblRemark.Name = "lblRemark";
            this.lblRemark.Text = "备注信息：";
            this.txtRemark.Location = new System.Drawing.Point(90, 82);
            this.txtRemark.Name = "txtRemark";
            this.txtRemark.Size = new System.Drawing.Size(177, 21);
            this.txtRemark.TabIndex = 2;
            this.txtRemark.MaxLength = 100;
            this.btnSave.Location = new System.Drawing.Point(111, 115);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 25);
            this.btnSave.TabIndex = 3;
            this.btnSave.Text = "保存&S";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            this.btnCancel.Location = new System.Drawing.Point(192, 115);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 25);
            this.btnCancel.TabIndex = 4;
            this.btnCancel.Text = "取消&C";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            this.AcceptButton = this.btnSave;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(280, 153);
            this.Controls.Add(this.lblInfo);
            this.Controls.Add(this.lblBackMoney);
            this.Controls.Add(this.txtBackMoney);
            this.Controls.Add(this.lblRemark);
            this.Controls.Add(this.txtRemark);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmCardBack";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "会员退卡";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private ControlLibs.LabelEx.LabelEx lblInfo;
        private ControlLibs.LabelEx.LabelEx lblBackMoney;
        private ControlLibs.NumberTextBoxEx.NumberTextBoxEx txtBackMoney;
        private ControlLibs.LabelEx.LabelEx lblRemark;
        private ControlLibs.TextBoxEx.TextBoxEx txtRemark;
        private ControlLibs.ButtonEx.ButtonEx btnSave;
        private ControlLibs.ButtonEx.ButtonEx btnCancel;
    }
}
