namespace BrameVex.Member
{
    partial class FrmRenewCard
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
            this.lblExpireTime = new ControlLibs.LabelEx.LabelEx();
            this.dtpExpireTime = new ControlLibs.DateTimePickerEx.DateTimePickerEx();
            this.btnSave = new ControlLibs.ButtonEx.ButtonEx();
            this.btnCancel = new ControlLibs.ButtonEx.ButtonEx();
            this.SuspendLayout();
            this.lblInfo.Location = new System.Drawing.Point(13, 13);
            this.lblInfo.Name = "lblInfo";
            this.lblInfo.Size = new System.Drawing.Size(254, 21);
            this.lblInfo.TabIndex = 0;
            this.lblExpireTime.AutoSize = true;
            this.lblExpireTime.Location = new System.Drawing.Point(13, 44);
            this.lblExpireTime.Name = "lblExpireTime";
            this.lblExpireTime.Text = "新到期日：";
            this.dtpExpireTime.Location = new System.Drawing.Point(90, 40);
            this.dtpExpireTime.Name = "dtpExpireTime";
            this.dtpExpireTime.Size = new System.Drawing.Size(177, 21);
            this.dtpExpireTime.TabIndex = 1;
            this.dtpExpireTime.CustomFormat = "yyyy-MM-dd";
            this.dtpExpireTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.btnSave.Location = new System.Drawing.Point(111, 73);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 25);
            this.btnSave.TabIndex = 2;
            this.btnSave.Text = "保存&S";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            this.btnCancel.Location = new System.Drawing.Point(192, 73);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 25);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "取消&C";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            this.AcceptButton = this.btnSave;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(280, 111);
            this.Controls.Add(this.lblInfo);
            this.Controls.Add(this.lblExpireTime);
            this.Controls.Add(this.dtpExpireTime);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmRenewCard";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "到期续卡";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private ControlLibs.LabelEx.LabelEx lblInfo;
        private ControlLibs.LabelEx.LabelEx lblExpireTime;
        private ControlLibs.DateTimePickerEx.DateTimePickerEx dtpExpireTime;
        private ControlLibs.ButtonEx.ButtonEx btnSave;
        private ControlLibs.ButtonEx.ButtonEx btnCancel;
    }
}
