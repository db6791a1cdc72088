namespace BrameVex.CommForms
{
    partial class FrmSysLock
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
            this.pnlCenter = new ControlLibs.PanelEx.PanelEx();
            this.lblInfo = new ControlLibs.LabelEx.LabelEx();
            this.txtPass = new ControlLibs.TextBoxEx.TextBoxEx();
            this.btnUnlock = new ControlLibs.ButtonEx.ButtonEx();
            this.pnlCenter.SuspendLayout();
            this.SuspendLayout();
            this.pnlCenter.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.pnlCenter.Controls.Add(this.lblInfo);
            this.pnlCenter.Controls.Add(this.txtPass);
            this.pnlCenter.Controls.Add(this.btnUnlock);
            this.pnlCenter.Location = new System.Drawing.Point(40, 130);
            this.pnlCenter.Size = new System.Drawing.Size(400, 90);
            this.lblInfo.AutoSize = true;
            this.lblInfo.Location = new System.Drawing.Point(10, 12);
            this.txtPass.Location = new System.Drawing.Point(10, 40);
            this.txtPass.PasswordChar = '*';
            this.txtPass.Size = new System.Drawing.Size(200, 21);
            this.btnUnlock.Location = new System.Drawing.Point(220, 39);
            this.btnUnlock.Size = new System.Drawing.Size(75, 23);
            this.btnUnlock.Text = "解锁";
            this.btnUnlock.Click += new System.EventHandler(this.btnUnlock_Click);
            this.AcceptButton = this.btnUnlock;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(480, 360);
            this.ControlBox = false;
            this.Controls.Add(this.pnlCenter);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "FrmSysLock";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "系统锁定";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmSysLock_FormClosing);
            this.pnlCenter.ResumeLayout(false);
            this.pnlCenter.PerformLayout();
            this.ResumeLayout(false);
        }

        private ControlLibs.PanelEx.PanelEx pnlCenter;
        private ControlLibs.LabelEx.LabelEx lblInfo;
        private ControlLibs.TextBoxEx.TextBoxEx txtPass;
        private ControlLibs.ButtonEx.ButtonEx btnUnlock;
    }
}
