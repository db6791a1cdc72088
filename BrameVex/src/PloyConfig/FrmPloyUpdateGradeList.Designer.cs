namespace BrameVex.PloyConfig
{
    partial class FrmPloyUpdateGradeList
    {
        private void InitializeComponent()
        {
            this.lblGrade = new ControlLibs.LabelEx.LabelEx();
            this.cboGrade = new ControlLibs.ComboBoxEx.ComboBoxEx();
            this.lblNewGrade = new ControlLibs.LabelEx.LabelEx();
            this.cboNewGrade = new ControlLibs.ComboBoxEx.ComboBoxEx();
            this.lblNeed = new ControlLibs.LabelEx.LabelEx();
            this.txtNeed = new ControlLibs.NumberTextBoxEx.NumberTextBoxEx();
            this.pnlEdit.SuspendLayout();
            this.SuspendLayout();
            this.pnlEdit.Controls.Add(this.lblGrade);
            this.pnlEdit.Controls.Add(this.cboGrade);
            this.pnlEdit.Controls.Add(this.lblNewGrade);
            this.pnlEdit.Controls.Add(this.cboNewGrade);
            this.pnlEdit.Controls.Add(this.lblNeed);
            this.pnlEdit.Controls.Add(this.txtNeed);
            this.pnlEdit.Size = new System.Drawing.Size(480, 40);
            this.lblGrade.AutoSize = true;
            this.lblGrade.Location = new System.Drawing.Point(8, 12);
            this.lblGrade.Text = "原等级：";
            this.cboGrade.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboGrade.Location = new System.Drawing.Point(60, 8);
            this.cboGrade.Name = "cboGrade";
            this.cboGrade.Size = new System.Drawing.Size(100, 20);
            this.lblNewGrade.AutoSize = true;
            this.lblNewGrade.Location = new System.Drawing.Point(168, 12);
            this.lblNewGrade.Text = "晋级为：";
            this.cboNewGrade.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboNewGrade.Location = new System.Drawing.Point(220, 8);
            this.cboNewGrade.Name = "cboNewGrade";
            this.cboNewGrade.Size = new System.Drawing.Size(100, 20);
            this.lblNeed.AutoSize = true;
            this.lblNeed.Location = new System.Drawing.Point(328, 12);
            this.lblNeed.Text = "累计消费满：";
            this.txtNeed.Location = new System.Drawing.Point(404, 8);
            this.txtNeed.Name = "txtNeed";
            this.txtNeed.Size = new System.Drawing.Size(70, 21);
            this.ClientSize = new System.Drawing.Size(480, 320);
            this.Name = "FrmPloyUpdateGradeList";
            this.Text = "会员晋级策略";
            this.pnlEdit.ResumeLayout(false);
            this.pnlEdit.PerformLayout();
            this.ResumeLayout(false);
        }

        private ControlLibs.LabelEx.LabelEx lblGrade;
        private ControlLibs.ComboBoxEx.ComboBoxEx cboGrade;
        private ControlLibs.LabelEx.LabelEx lblNewGrade;
        private ControlLibs.ComboBoxEx.ComboBoxEx cboNewGrade;
        private ControlLibs.LabelEx.LabelEx lblNeed;
        private ControlLibs.NumberTextBoxEx.NumberTextBoxEx txtNeed;
    }
}
