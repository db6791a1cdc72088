namespace BrameVex.Member
{
    partial class FrmMemberScoreChange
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
            this.lblCardNumber = new ControlLibs.LabelEx.LabelEx();
            this.txtCardNumber = new ControlLibs.TextBoxEx.TextBoxEx();
            this.btnFind = new ControlLibs.ButtonEx.ButtonEx();
            this.lblInfo = new ControlLibs.LabelEx.LabelEx();
            this.lblScore = new ControlLibs.LabelEx.LabelEx();
            this.txtScore = new ControlLibs.TextBoxEx.TextBoxEx();
            this.lblRemark = new ControlLibs.LabelEx.LabelEx();
            this.txtRemark = new ControlLibs.TextBoxEx.TextBoxEx();
            this.btnSave = new ControlLibs.ButtonEx.ButtonEx();
            this.btnCancel = new ControlLibs.ButtonEx.ButtonEx();
            this.SuspendLayout();
            this.lblCardNumber.AutoSize = true;
            this.lblCardNumber.Location = new System.Drawing.Point(13, 17);
            this.lblCardNumber.Name = "lblCardNumber";
            this.lblCardNumber.Text = "会员卡号：";
            this.txtCardNumber.Location = new System.Drawing.Point(90, 13);
            this.txtCardNumber.Name = "txtCardNumber";
            this.txtCardNumber.Size = new System.Drawing.Size(177, 21);
            this.txtCardNumber.TabIndex = 0;
            this.txtCardNumber.MaxLength = 20;
            this.btnFind.Location = new System.Drawing.Point(13, 40);
            this.btnFind.Name = "btnFind";
            this.btnFind.Size = new System.Drawing.Size(254, 25);
            this.btnFind.TabIndex = 1;
            this.btnFind.Text = "查找会员";
            this.btnFind.Click += new System.EventHandler(this.btnFind_Click);
            this.lblInfo.Location = new System.Drawing.Point(13, 71);
            this.lblInfo.Name = "lblInfo";
            this.lblInfo.Size = new System.Drawing.Size(254, 21);
            this.lblInfo.TabIndex = 2;
            this.lblScore.AutoSize = true;
            this.lblScore.Location = new System.Drawing.Point(13, 102);
            this.lblScore.Name = "lblScore";
            this.lblScore.Text = "变更积分：";
            this.txtScore.Location = new System.Drawing.Point(90, 98);
            this.txtScore.Name = "txtScore";
            this.txtScore.Size = new System.Drawing.Size(177, 21);
            this.txtScore.TabIndex = 3;
            this.txtScore.Text = "0";
            this.lblRemark.AutoSize = true;
            this.lblRemark.Location = new System.Drawing.Point(13, 129);
            this.lblRemark.Name = "lblRemark";
            this.lblRemark.Text = "备注信息：";
            this.txtRemark.Location = new System.Drawing.Point(90, 125);
            this.txtRemark.Name = "txtRemark";
            this.txtRemark.Size = new System.Drawing.Size(177, 21);
            this.txtRemark.TabIndex = 4;
            this.txtRemark.MaxLength = 100;
            this.btnSave.Location = new System.Drawing.Point(111, 158);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 25);
            this.btnSave.TabIndex = 5;
            this.btnSave.Text = "保存&S";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            this.btnCancel.Location = new System.Drawing.Point(192, 158);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 25);
            this.btnCancel.TabIndex = 6;
            this.btnCancel.Text = "取消&C";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            this.AcceptButton = this.btnSave;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(280, 196);
            this.Controls.Add(this.lblCardNumber);
            this.Controls.Add(this.txtCardNumber);
            this.Controls.Add(this.btnFind);
            this.Controls.Add(this.lblInfo);
            this.Controls.Add(this.lblScore);
            this.Controls.Add(this.txtScore);
            this.Controls.Add(this.lblRemark);
            this.Controls.Add(this.txtRemark);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmMemberScoreChange";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "会员积分变更";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private ControlLibs.LabelEx.LabelEx lblCardNumber;
        private ControlLibs.TextBoxEx.TextBoxEx txtCardNumber;
        private ControlLibs.ButtonEx.ButtonEx btnFind;
        private ControlLibs.LabelEx.LabelEx lblInfo;
        private ControlLibs.LabelEx.LabelEx lblScore;
        private ControlLibs.TextBoxEx.TextBoxEx txtScore;
        private ControlLibs.LabelEx.LabelEx lblRemark;
        private ControlLibs.TextBoxEx.TextBoxEx txtRemark;
        private ControlLibs.ButtonEx.ButtonEx btnSave;
        private ControlLibs.ButtonEx.ButtonEx btnCancel;
    }
}
