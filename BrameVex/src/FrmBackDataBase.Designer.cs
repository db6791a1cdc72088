namespace BrameVex
{
    partial class FrmBackDataBase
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
            this.lblPath = new ControlLibs.LabelEx.LabelEx();
            this.txtPath = new ControlLibs.TextBoxEx.TextBoxEx();
            this.btnBrowse = new ControlLibs.ButtonEx.ButtonEx();
            this.btnBackup = new ControlLibs.ButtonEx.ButtonEx();
            this.btnSkip = new ControlLibs.ButtonEx.ButtonEx();
            this.SuspendLayout();
            this.lblPath.AutoSize = true;
            this.lblPath.Location = new System.Drawing.Point(13, 18);
            this.lblPath.Name = "lblPath";
            this.lblPath.TabIndex = 0;
            this.lblPath.Text = "备份到：";
            this.txtPath.Location = new System.Drawing.Point(70, 13);
            this.txtPath.Name = "txtPath";
            this.txtPath.Size = new System.Drawing.Size(260, 21);
            this.txtPath.TabIndex = 1;
            this.btnBrowse.Location = new System.Drawing.Point(336, 12);
            this.btnBrowse.Name = "btnBrowse";
            this.btnBrowse.Size = new System.Drawing.Size(50, 23);
            this.btnBrowse.TabIndex = 2;
            this.btnBrowse.Text = "浏览";
            this.btnBrowse.Click += new System.EventHandler(this.btnBrowse_Click);
            this.btnBackup.Location = new System.Drawing.Point(130, 50);
            this.btnBackup.Name = "btnBackup";
            this.btnBackup.Size = new System.Drawing.Size(75, 23);
            this.btnBackup.TabIndex = 3;
            this.btnBackup.Text = "备份&B";
            this.btnBackup.Click += new System.EventHandler(this.btnBackup_Click);
            this.btnSkip.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnSkip.Location = new System.Drawing.Point(211, 50);
            this.btnSkip.Name = "btnSkip";
            this.btnSkip.Size = new System.Drawing.Size(75, 23);
            this.btnSkip.TabIndex = 4;
            this.btnSkip.Text = "跳过&S";
            this.AcceptButton = this.btnBackup;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnSkip;
            this.ClientSize = new System.Drawing.Size(400, 88);
            this.Controls.Add(this.btnSkip);
            this.Controls.Add(this.btnBackup);
            this.Controls.Add(this.btnBrowse);
            this.Controls.Add(this.txtPath);
            this.Controls.Add(this.lblPath);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmBackDataBase";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "数据备份";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private ControlLibs.LabelEx.LabelEx lblPath;
        private ControlLibs.TextBoxEx.TextBoxEx txtPath;
        private ControlLibs.ButtonEx.ButtonEx btnBrowse;
        private ControlLibs.ButtonEx.ButtonEx btnBackup;
        private ControlLibs.ButtonEx.ButtonEx btnSkip;
    }
}
