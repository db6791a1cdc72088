namespace BrameVex.PloyConfig
{
    partial class FrmPloyStoreList
    {
        private void InitializeComponent()
        {
            this.lblNeed = new ControlLibs.LabelEx.LabelEx();
            this.txtNeed = new ControlLibs.NumberTextBoxEx.NumberTextBoxEx();
            this.lblAmount = new ControlLibs.LabelEx.LabelEx();
            this.txtAmount = new ControlLibs.NumberTextBoxEx.NumberTextBoxEx();
            this.lblScore = new ControlLibs.LabelEx.LabelEx();
            this.txtScore = new ControlLibs.NumberTextBoxEx.NumberTextBoxEx();
            this.pnlEdit.SuspendLayout();
            this.SuspendLayout();
            this.pnlEdit.Controls.Add(this.lblNeed);
            this.pnlEdit.Controls.Add(this.txtNeed);
            this.pnlEdit.Controls.Add(this.lblAmount);
            this.pnlEdit.Controls.Add(this.txtAmount);
            this.pnlEdit.Controls.Add(this.lblScore);
            this.pnlEdit.Controls.Add(this.txtScore);
            this.pnlEdit.Size = new System.Drawing.Size(420, 40);
            this.lblNeed.AutoSize = true;
            this.lblNeed.Location = new System.Drawing.Point(8, 12);
            this.lblNeed.Text = "存款满：";
            this.txtNeed.Location = new System.Drawing.Point(60, 8);
            this.txtNeed.Name = "txtNeed";
            this.txtNeed.Size = new System.Drawing.Size(70, 21);
            this.lblAmount.AutoSize = true;
            this.lblAmount.Location = new System.Drawing.Point(140, 12);
            this.lblAmount.Text = "赠送金额：";
            this.txtAmount.Location = new System.Drawing.Point(206, 8);
            this.txtAmount.Name = "txtAmount";
            this.txtAmount.Size = new System.Drawing.Size(70, 21);
            this.lblScore.AutoSize = true;
            this.lblScore.Location = new System.Drawing.Point(286, 12);
            this.lblScore.Text = "赠送积分：";
            this.txtScore.DecimalDigits = 0;
            this.txtScore.Location = new System.Drawing.Point(352, 8);
            this.txtScore.Name = "txtScore";
            this.txtScore.Size = new System.Drawing.Size(60, 21);
            this.ClientSize = new System.Drawing.Size(420, 320);
            this.Name = "FrmPloyStoreList";
            this.Text = "会员存款策略";
            this.pnlEdit.ResumeLayout(false);
            this.pnlEdit.PerformLayout();
            this.ResumeLayout(false);
        }

        private ControlLibs.LabelEx.LabelEx lblNeed;
        private ControlLibs.NumberTextBoxEx.NumberTextBoxEx txtNeed;
        private ControlLibs.LabelEx.LabelEx lblAmount;
        private ControlLibs.NumberTextBoxEx.NumberTextBoxEx txtAmount;
        private ControlLibs.LabelEx.LabelEx lblScore;
        private ControlLibs.NumberTextBoxEx.NumberTextBoxEx txtScore;
    }
}
