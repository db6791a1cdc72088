namespace BrameVex.Member
{
    partial class FrmMemberUpgradeOP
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
            this.pnlFind = new ControlLibs.PanelEx.PanelEx();
            this.lblKey = new ControlLibs.LabelEx.LabelEx();
            this.txtKey = new ControlLibs.TextBoxEx.TextBoxEx();
            this.btnFind = new ControlLibs.ButtonEx.ButtonEx();
            this.lblMember = new ControlLibs.LabelEx.LabelEx();
            this.lblGrade = new ControlLibs.LabelEx.LabelEx();
            this.cboGrade = new ControlLibs.ComboBoxEx.ComboBoxEx();
            this.btnOK = new ControlLibs.ButtonEx.ButtonEx();
            this.btnCancel = new ControlLibs.ButtonEx.ButtonEx();
            this.pnlFind.SuspendLayout();
            this.SuspendLayout();
            this.pnlFind.Controls.Add(this.btnFind);
            this.pnlFind.Controls.Add(this.txtKey);
            this.pnlFind.Controls.Add(this.lblKey);
            this.pnlFind.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlFind.Name = "pnlFind";
            this.pnlFind.Size = new System.Drawing.Size(300, 36);
            this.pnlFind.TabIndex = 0;
            this.lblKey.AutoSize = true;
            this.lblKey.Location = new System.Drawing.Point(13, 13);
            this.lblKey.Name = "lblKey";
            this.lblKey.Text = "卡号/手机：";
            this.txtKey.Location = new System.Drawing.Point(90, 8);
            this.txtKey.Name = "txtKey";
            this.txtKey.Size = new System.Drawing.Size(130, 21);
            this.txtKey.TabIndex = 0;
            this.btnFind.Location = new System.Drawing.Point(226, 7);
            this.btnFind.Name = "btnFind";
            this.btnFind.Size = new System.Drawing.Size(60, 23);
            this.btnFind.TabIndex = 1;
            this.btnFind.Text = "查找&F";
            this.btnFind.Click += new System.EventHandler(this.btnFind_Click);
            this.lblMember.Location = new System.Drawing.Point(13, 45);
            this.lblMember.Name = "lblMember";
            this.lblMember.Size = new System.Drawing.Size(275, 50);
            this.lblMember.Text = "会员：";
            this.lblGrade.AutoSize = true;
            this.lblGrade.Location = new System.Drawing.Point(13, 108);
            this.lblGrade.Name = "lblGrade";
            this.lblGrade.Text = "晋级为：";
            this.cboGrade.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboGrade.Location = new System.Drawing.Point(90, 104);
            this.cboGrade.Name = "cboGrade";
            this.cboGrade.Size = new System.Drawing.Size(130, 20);
            this.cboGrade.TabIndex = 1;
            this.btnOK.Location = new System.Drawing.Point(130, 140);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 2;
            this.btnOK.Text = "晋级&O";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(211, 140);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "取消&C";
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(300, 175);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.cboGrade);
            this.Controls.Add(this.lblGrade);
            this.Controls.Add(this.lblMember);
            this.Controls.Add(this.pnlFind);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmMemberUpgradeOP";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "会员晋级";
            this.Load += new System.EventHandler(this.FrmMemberUpgradeOP_Load);
            this.pnlFind.ResumeLayout(false);
            this.pnlFind.PerformLayout();
            this.ResumeLayout(false);
        }

        private ControlLibs.PanelEx.PanelEx pnlFind;
        private ControlLibs.LabelEx.LabelEx lblKey;
        private ControlLibs.TextBoxEx.TextBoxEx txtKey;
        private ControlLibs.ButtonEx.ButtonEx btnFind;
        private ControlLibs.LabelEx.LabelEx lblMember;
        private ControlLibs.LabelEx.LabelEx lblGrade;
        private ControlLibs.ComboBoxEx.ComboBoxEx cboGrade;
        private ControlLibs.ButtonEx.ButtonEx btnOK;
        private ControlLibs.ButtonEx.ButtonEx btnCancel;
    }
}
