namespace BrameVex.Sms
{
    partial class FrmSmsAccountBind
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
            this.lblName = new ControlLibs.LabelEx.LabelEx();
            this.txtName = new ControlLibs.TextBoxEx.TextBoxEx();
            this.lblPass = new ControlLibs.LabelEx.LabelEx();
            this.txtPass = new ControlLibs.TextBoxEx.TextBoxEx();
            this.btnOK = new ControlLibs.ButtonEx.ButtonEx();
            this.btnCancel = new ControlLibs.ButtonEx.ButtonEx();
            this.SuspendLayout();
            this.lblName.AutoSize = true;
            this.lblName.Location = new System.Drawing.Point(12, 16);
            this.lblName.Text = "账户名称：";
            this.txtName.Location = new System.Drawing.Point(80, 12);
            this.txtName.Size = new System.Drawing.Size(150, 21);
            this.lblPass.AutoSize = true;
            this.lblPass.Location = new System.Drawing.Point(12, 46);
            this.lblPass.Text = "账户密码：";
            this.txtPass.Location = new System.Drawing.Point(80, 42);
            this.txtPass.PasswordChar = '*';
            this.txtPass.Size = new System.Drawing.Size(150, 21);
            this.btnOK.Location = new System.Drawing.Point(74, 76);
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.Text = "绑定";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(155, 76);
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.Text = "取消";
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(248, 112);
            this.Controls.Add(this.lblName);
            this.Controls.Add(this.txtName);
            this.Controls.Add(this.lblPass);
            this.Controls.Add(this.txtPass);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmSmsAccountBind";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "绑定账户";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private ControlLibs.LabelEx.LabelEx lblName;
        private ControlLibs.TextBoxEx.TextBoxEx txtName;
        private ControlLibs.LabelEx.LabelEx lblPass;
        private ControlLibs.TextBoxEx.TextBoxEx txtPass;
        private ControlLibs.ButtonEx.ButtonEx btnOK;
        private ControlLibs.ButtonEx.ButtonEx btnCancel;
    }
}
