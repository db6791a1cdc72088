namespace BrameVex
{
    partial class FrmSystemError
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
            this.txtError = new ControlLibs.TextBoxEx.TextBoxEx();
            this.btnClose = new ControlLibs.ButtonEx.ButtonEx();
            this.SuspendLayout();
            this.lblInfo.AutoSize = true;
            this.lblInfo.Location = new System.Drawing.Point(12, 12);
            this.lblInfo.Name = "lblInfo";
            this.lblInfo.TabIndex = 0;
            this.txtError.Location = new System.Drawing.Point(12, 34);
            this.txtError.Multiline = true;
            this.txtError.Name = "txtError";
            this.txtError.ReadOnly = true;
            this.txtError.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txtError.Size = new System.Drawing.Size(456, 280);
            this.txtError.TabIndex = 1;
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnClose.Location = new System.Drawing.Point(393, 325);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 2;
            this.btnClose.Text = "关闭&C";
            this.AcceptButton = this.btnClose;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(480, 360);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.txtError);
            this.Controls.Add(this.lblInfo);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmSystemError";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "系统错误";
            this.TopMost = true;
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private ControlLibs.LabelEx.LabelEx lblInfo;
        private ControlLibs.TextBoxEx.TextBoxEx txtError;
        private ControlLibs.ButtonEx.ButtonEx btnClose;
    }
}
