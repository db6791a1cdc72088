namespace BrameVex.Member
{
    partial class FrmMemberBirthSmsEdit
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
            this.lblMobilePhone = new ControlLibs.LabelEx.LabelEx();
            this.txtMobilePhone = new ControlLibs.TextBoxEx.TextBoxEx();
            this.lblSmsContent = new ControlLibs.LabelEx.LabelEx();
            this.txtSmsContent = new ControlLibs.TextBoxEx.TextBoxEx();
            this.btnOK = new ControlLibs.ButtonEx.ButtonEx();
            this.btnCancel = new ControlLibs.ButtonEx.ButtonEx();
            this.SuspendLayout();
            this.lblInfo.Location = new System.Drawing.Point(13, 13);
            this.lblInfo.Name = "lblInfo";
            this.lblInfo.Size = new System.Drawing.Size(314, 21);
            this.lblInfo.TabIndex = 0;
            this.lblMobilePhone.AutoSize = true;
            this.lblMobilePhone.Location = new System.Drawing.Point(13, 44);
            this.lblMobilePhone.Name = "lblMobilePhone";
            this.lblMobilePhone.Text = "手机号码：";
            this.txtMobilePhone.Location = new System.Drawing.Point(90, 40);
            this.txtMobilePhone.Name = "txtMobilePhone";
            this.txtMobilePhone.Size = new System.Drawing.Size(237, 21);
            this.txtMobilePhone.TabIndex = 1;
            this.txtMobilePhone.MaxLength = 11;
            this.lblSmsContent.AutoSize = true;
            this.lblSmsContent.Location = new System.Drawing.Point(13, 71);
            this.lblSmsContent.Name = "lblSmsContent";
            this.lblSmsContent.Text = "短信内容：";
            this.txtSmsContent.Location = new System.Drawing.Point(90, 67);
            this.txtSmsContent.Name = "txtSmsContent";
            this.txtSmsContent.Size = new System.Drawing.Size(237, 80);
            this.txtSmsContent.TabIndex = 2;
            this.txtSmsContent.Multiline = true;
            this.btnOK.Location = new System.Drawing.Point(171, 159);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 25);
            this.btnOK.TabIndex = 3;
            this.btnOK.Text = "确定&O";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            this.btnCancel.Location = new System.Drawing.Point(252, 159);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 25);
            this.btnCancel.TabIndex = 4;
            this.btnCancel.Text = "取消&C";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(340, 197);
            this.Controls.Add(this.lblInfo);
            this.Controls.Add(this.lblMobilePhone);
            this.Controls.Add(this.txtMobilePhone);
            this.Controls.Add(this.lblSmsContent);
            this.Controls.Add(this.txtSmsContent);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmMemberBirthSmsEdit";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "编辑生日短信";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private ControlLibs.LabelEx.LabelEx lblInfo;
        private ControlLibs.LabelEx.LabelEx lblMobilePhone;
        private ControlLibs.TextBoxEx.TextBoxEx txtMobilePhone;
        private ControlLibs.LabelEx.LabelEx lblSmsContent;
        private ControlLibs.TextBoxEx.TextBoxEx txtSmsContent;
        private ControlLibs.ButtonEx.ButtonEx btnOK;
        private ControlLibs.ButtonEx.ButtonEx btnCancel;
    }
}
