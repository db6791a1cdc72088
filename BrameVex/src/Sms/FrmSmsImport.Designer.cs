namespace BrameVex.Sms
{
    partial class FrmSmsImport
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
            this.lblFile = new ControlLibs.LabelEx.LabelEx();
            this.txtFile = new ControlLibs.TextBoxEx.TextBoxEx();
            this.btnOpen = new ControlLibs.ButtonEx.ButtonEx();
            this.lblContent = new ControlLibs.LabelEx.LabelEx();
            this.txtContent = new ControlLibs.TextBoxEx.TextBoxEx();
            this.btnSend = new ControlLibs.ButtonEx.ButtonEx();
            this.btnCancel = new ControlLibs.ButtonEx.ButtonEx();
            this.SuspendLayout();
            this.lblFile.AutoSize = true;
            this.lblFile.Location = new System.Drawing.Point(12, 16);
            this.lblFile.Text = "号码文件：";
            this.txtFile.Location = new System.Drawing.Point(80, 12);
            this.txtFile.ReadOnly = true;
            this.txtFile.Size = new System.Drawing.Size(220, 21);
            this.btnOpen.Location = new System.Drawing.Point(306, 11);
            this.btnOpen.Size = new System.Drawing.Size(54, 23);
            this.btnOpen.Text = "浏览";
            this.btnOpen.Click += new System.EventHandler(this.btnOpen_Click);
            this.lblContent.AutoSize = true;
            this.lblContent.Location = new System.Drawing.Point(12, 46);
            this.lblContent.Text = "短信内容：";
            this.txtContent.Location = new System.Drawing.Point(80, 42);
            this.txtContent.Multiline = true;
            this.txtContent.Size = new System.Drawing.Size(280, 100);
            this.btnSend.Location = new System.Drawing.Point(204, 152);
            this.btnSend.Size = new System.Drawing.Size(75, 23);
            this.btnSend.Text = "发送";
            this.btnSend.Click += new System.EventHandler(this.btnSend_Click);
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(285, 152);
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.Text = "取消";
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(376, 188);
            this.Controls.Add(this.lblFile);
            this.Controls.Add(this.txtFile);
            this.Controls.Add(this.btnOpen);
            this.Controls.Add(this.lblContent);
            this.Controls.Add(this.txtContent);
            this.Controls.Add(this.btnSend);
            this.Controls.Add(this.btnCancel);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmSmsImport";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "批量导入";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private ControlLibs.LabelEx.LabelEx lblFile;
        private ControlLibs.TextBoxEx.TextBoxEx txtFile;
        private ControlLibs.ButtonEx.ButtonEx btnOpen;
        private ControlLibs.LabelEx.LabelEx lblContent;
        private ControlLibs.TextBoxEx.TextBoxEx txtContent;
        private ControlLibs.ButtonEx.ButtonEx btnSend;
        private ControlLibs.ButtonEx.ButtonEx btnCancel;
    }
}
