namespace BrameVex.Member
{
    partial class FrmModifyPass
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
            this.lblPass = new ControlLibs.LabelEx.LabelEx();
            this.txtPass = new ControlLibs.TextBoxEx.TextBoxEx();
            this.lblPass2 = new ControlLibs.LabelEx.LabelEx();
            this.txtPass2 = new ControlLibs.TextBoxEx.TextBoxEx();
            this.btnSave = new ControlLibs.ButtonEx.ButtonEx();
            this.btnCancel = new ControlLibs.ButtonEx.ButtonEx();
            this.SuspendLayout();
            this.lblInfo.Location = new System.Drawing.Point(13, 13);
            this.lblInfo.Name = "lblInfo";
            this.lblInfo.Size = new System.Drawing.Size(254, 21);
            this.lblInfo.TabIndex = 0;
            this.lblPass.AutoSize = true;
            this.lblPass.Location = new System.Drawing.Point(13, 44);
            this.lblPass.Name = "lblPass";
            this.lblPass.Text = "新 密 码：";
            this.txtPass.Location = new System.Drawing.Point(90, 40);
            this.txtPass.Name = "txtPass";
            this.txtPass.Size = new System.Drawing.Size(177, 21);
            this.txtPass.TabIndex = 1;
            this.txtPass.PasswordChar = '*';
            this.txtPass.MaxLength = 20;
            this.lblPass2.AutoSize = true;
            this.lblPass2.Location = new System.Drawing.Point(13, 71);
            this.lblPass2.Name = "lblPass2";
            this.lblPass2.Text = "确认密码：";
            this.txtPass2.Location = new System.Drawing.Point(90, 67);
            this.txtPass2.Name = "txtPass2";
            this.txtPass2.Size = new System.Drawing.Size(177, 21);
            this.txtPass2.TabIndex = 2;
            this.txtPass2.PasswordChar = '*';
            this.txtPass2.MaxLength = 20;
            this.btnSave.Location = new System.Drawing.Point(111, 100);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 25);
            this.btnSave.TabIndex = 3;
            this.btnSave.Text = "保存&S";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            this.btnCancel.Location = new System.Drawing.Point(192, 100);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 25);
            this.btnCancel.TabIndex = 4;
            this.btnCancel.Text = "取消&C";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            this.AcceptButton = this.btnSave;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(280, 138);
            this.Controls.Add(this.lblInfo);
            this.Controls.Add(this.lblPass);
            this.Controls.Add(this.txtPass);
            this.Controls.Add(this.lblPass2);
            this.Controls.Add(this.txtPass2);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmModifyPass";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "修改会员密码";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private ControlLibs.LabelEx.LabelEx lblInfo;
        private ControlLibs.LabelEx.LabelEx lblPass;
        private ControlLibs.TextBoxEx.TextBoxEx txtPass;
        private ControlLibs.LabelEx.LabelEx lblPass2;
        private ControlLibs.TextBoxEx.TextBoxEx txtPass2;
        private ControlLibs.ButtonEx.ButtonEx btnSave;
        private ControlLibs.ButtonEx.ButtonEx btnCancel;
    }
}
