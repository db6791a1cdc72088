namespace BrameVex.ParaConfig
{
    partial class FrmRegisterInfo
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
            this.lblID = new ControlLibs.LabelEx.LabelEx();
            this.lblShopName = new ControlLibs.LabelEx.LabelEx();
            this.lblLevel = new ControlLibs.LabelEx.LabelEx();
            this.txtID = new ControlLibs.TextBoxEx.TextBoxEx();
            this.txtShopName = new ControlLibs.TextBoxEx.TextBoxEx();
            this.txtLevel = new ControlLibs.TextBoxEx.TextBoxEx();
            this.chkFlagShip = new ControlLibs.CheckBoxEx.CheckBoxEx();
            this.btnSave = new ControlLibs.ButtonEx.ButtonEx();
            this.btnCancel = new ControlLibs.ButtonEx.ButtonEx();
            this.SuspendLayout();
            this.lblID.AutoSize = true;
            this.lblID.Location = new System.Drawing.Point(15, 20);
            this.lblID.Text = "店号：";
            this.lblShopName.AutoSize = true;
            this.lblShopName.Location = new System.Drawing.Point(15, 50);
            this.lblShopName.Text = "店名：";
            this.lblLevel.AutoSize = true;
            this.lblLevel.Location = new System.Drawing.Point(15, 80);
            this.lblLevel.Text = "级别：";
            this.txtID.Location = new System.Drawing.Point(70, 16);
            this.txtID.ReadOnly = true;
            this.txtID.Size = new System.Drawing.Size(200, 21);
            this.txtShopName.Location = new System.Drawing.Point(70, 46);
            this.txtShopName.Size = new System.Drawing.Size(200, 21);
            this.txtLevel.Location = new System.Drawing.Point(70, 76);
            this.txtLevel.ReadOnly = true;
            this.txtLevel.Size = new System.Drawing.Size(200, 21);
            this.chkFlagShip.AutoSize = true;
            this.chkFlagShip.Enabled = false;
            this.chkFlagShip.Location = new System.Drawing.Point(70, 106);
            this.chkFlagShip.Text = "旗舰店（总店）";
            this.btnSave.Location = new System.Drawing.Point(114, 135);
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.Text = "保存";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(195, 135);
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.Text = "取消";
            this.AcceptButton = this.btnSave;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(290, 172);
            this.Controls.Add(this.lblID);
            this.Controls.Add(this.lblShopName);
            this.Controls.Add(this.lblLevel);
            this.Controls.Add(this.txtID);
            this.Controls.Add(this.txtShopName);
            this.Controls.Add(this.txtLevel);
            this.Controls.Add(this.chkFlagShip);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmRegisterInfo";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "本店信息";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private ControlLibs.LabelEx.LabelEx lblID;
        private ControlLibs.LabelEx.LabelEx lblShopName;
        private ControlLibs.LabelEx.LabelEx lblLevel;
        private ControlLibs.TextBoxEx.TextBoxEx txtID;
        private ControlLibs.TextBoxEx.TextBoxEx txtShopName;
        private ControlLibs.TextBoxEx.TextBoxEx txtLevel;
        private ControlLibs.CheckBoxEx.CheckBoxEx chkFlagShip;
        private ControlLibs.ButtonEx.ButtonEx btnSave;
        private ControlLibs.ButtonEx.ButtonEx btnCancel;
    }
}
