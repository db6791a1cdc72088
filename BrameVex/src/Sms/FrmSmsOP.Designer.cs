namespace BrameVex.Sms
{
    partial class FrmSmsOP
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
            this.lblNumber = new ControlLibs.LabelEx.LabelEx();
            this.txtNumber = new ControlLibs.TextBoxEx.TextBoxEx();
            this.lblContent = new ControlLibs.LabelEx.LabelEx();
            this.txtContent = new ControlLibs.TextBoxEx.TextBoxEx();
            this.btnSend = new ControlLibs.ButtonEx.ButtonEx();
            this.btnCancel = new ControlLibs.ButtonEx.ButtonEx();
            this.SuspendLayout();
            this.lblNumber.AutoSize = true;
            this.lblNumber.Location = new System.Drawing.Point(12, 16);
            this.lblNumber.Text = "手机号码：";
            this.txtNumber.Location = new System.Drawing.Point(80, 12);
            this.txtNumber.MaxLength = 11;
            this.txtNumber.Size = new System.Drawing.Size(150, 21);
            this.txtNumber.TabIndex = 0;
            this.lblContent.AutoSize = true;
            this.lblContent.Location = new System.Drawing.Point(12, 46);
            this.lblContent.Text = "短信内容：";
            this.txtContent.Location = new System.Drawing.Point(80, 42);
            this.txtContent.Multiline = true;
            this.txtContent.Size = new System.Drawing.Size(280, 100);
            this.txtContent.TabIndex = 1;
            this.btnSend.Location = new System.Drawing.Point(204, 152);
            this.btnSend.Size = new System.Drawing.Size(75, 23);
            this.btnSend.TabIndex = 2;
            this.btnSend.Text = "发送";
            this.btnSend.Click += new System.EventHandler(this.btnSend_Click);
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(285, 152);
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "取消";
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(376, 188);
            this.Controls.Add(this.lblNumber);
            this.Controls.Add(this.txtNumber);
            this.Controls.Add(this.lblContent);
            this.Controls.Add(this.txtContent);
            this.Controls.Add(this.btnSend);
            this.Controls.Add(this.btnCancel);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmSmsOP";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "短信发送";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private ControlLibs.LabelEx.LabelEx lblNumber;
        private ControlLibs.TextBoxEx.TextBoxEx txtNumber;
        private ControlLibs.LabelEx.LabelEx lblContent;
        private ControlLibs.TextBoxEx.TextBoxEx txtContent;
        private ControlLibs.ButtonEx.ButtonEx btnSend;
        private ControlLibs.ButtonEx.ButtonEx btnCancel;
    }
}
