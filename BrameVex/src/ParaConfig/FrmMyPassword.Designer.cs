namespace BrameVex.ParaConfig
{
    partial class FrmMyPassword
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
            this.lblOld = new ControlLibs.LabelEx.LabelEx();
            this.lblNew = new ControlLibs.LabelEx.LabelEx();
            this.lblConfirm = new ControlLibs.LabelEx.LabelEx();
            this.txtOld = new ControlLibs.TextBoxEx.TextBoxEx();
            this.txtNew = new ControlLibs.TextBoxEx.TextBoxEx();
            this.txtConfirm = new ControlLibs.TextBoxEx.TextBoxEx();
            this.btnOK = new ControlLibs.ButtonEx.ButtonEx();
            this.btnCancel = new ControlLibs.ButtonEx.ButtonEx();
            this.SuspendLayout();
            this.lblOld.AutoSize = true;
            this.lblOld.Location = new System.Drawing.Point(15, 20);
            this.lblOld.Text = "原密码：";
            this.lblNew.AutoSize = true;
            this.lblNew.Location = new System.Drawing.Point(15, 50);
            this.lblNew.Text = "新密码：";
            this.lblConfirm.AutoSize = true;
            this.lblConfirm.Location = new System.Drawing.Point(15, 80);
            this.lblConfirm.Text = "确认新密码：";
            this.txtOld.Location = new System.Drawing.Point(95, 16);
            this.txtOld.PasswordChar = '*';
            this.txtOld.Size = new System.Drawing.Size(160, 21);
            this.txtNew.Location = new System.Drawing.Point(95, 46);
            this.txtNew.PasswordChar = '*';
            this.txtNew.Size = new System.Drawing.Size(160, 21);
            this.txtConfirm.Location = new System.Drawing.Point(95, 76);
            this.txtConfirm.PasswordChar = '*';
            this.txtConfirm.Size = new System.Drawing.Size(160, 21);
            this.btnOK.Location = new System.Drawing.Point(95, 110);
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.Text = "确定";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(180, 110);
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.Text = "取消";
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(280, 148);
            this.Controls.Add(this.lblOld);
            this.Controls.Add(this.lblNew);
            this.Controls.Add(this.lblConfirm);
            this.Controls.Add(this.txtOld);
            this.Controls.Add(this.txtNew);
            this.Controls.Add(this.txtConfirm);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmMyPassword";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "我的密码修改";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private ControlLibs.LabelEx.LabelEx lblOld;
        private ControlLibs.LabelEx.LabelEx lblNew;
        private ControlLibs.LabelEx.LabelEx lblConfirm;
        private ControlLibs.TextBoxEx.TextBoxEx txtOld;
        private ControlLibs.TextBoxEx.TextBoxEx txtNew;
        private ControlLibs.TextBoxEx.TextBoxEx txtConfirm;
        private ControlLibs.ButtonEx.ButtonEx btnOK;
        private ControlLibs.ButtonEx.ButtonEx btnCancel;
    }
}
