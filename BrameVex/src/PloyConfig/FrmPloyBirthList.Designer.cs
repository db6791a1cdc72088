namespace BrameVex.PloyConfig
{
    partial class FrmPloyBirthList
    {
        private void InitializeComponent()
        {
            this.lblName = new ControlLibs.LabelEx.LabelEx();
            this.txtName = new ControlLibs.TextBoxEx.TextBoxEx();
            this.chkMonth = new ControlLibs.CheckBoxEx.CheckBoxEx();
            this.lblInterval = new ControlLibs.LabelEx.LabelEx();
            this.nudInterval = new ControlLibs.NumericUpDownEx.NumericUpDownEx();
            this.lblScale = new ControlLibs.LabelEx.LabelEx();
            this.txtScale = new ControlLibs.NumberTextBoxEx.NumberTextBoxEx();
            this.lblDiscount = new ControlLibs.LabelEx.LabelEx();
            this.txtDiscount = new ControlLibs.NumberTextBoxEx.NumberTextBoxEx();
            this.lblTip = new ControlLibs.LabelEx.LabelEx();
            this.clbProject = new ControlLibs.CheckedListBoxEx.CheckedListBoxEx();
            this.clbProduct = new ControlLibs.CheckedListBoxEx.CheckedListBoxEx();
            this.pnlEdit.SuspendLayout();
            this.SuspendLayout();
            this.pnlEdit.Controls.Add(this.lblName);
            this.pnlEdit.Controls.Add(this.txtName);
            this.pnlEdit.Controls.Add(this.chkMonth);
            this.pnlEdit.Controls.Add(this.lblInterval);
            this.pnlEdit.Controls.Add(this.nudInterval);
            this.pnlEdit.Controls.Add(this.lblScale);
            this.pnlEdit.Controls.Add(this.txtScale);
            this.pnlEdit.Controls.Add(this.lblDiscount);
            this.pnlEdit.Controls.Add(this.txtDiscount);
            this.pnlEdit.Controls.Add(this.lblTip);
            this.pnlEdit.Controls.Add(this.clbProject);
            this.pnlEdit.Controls.Add(this.clbProduct);
            this.pnlEdit.Size = new System.Drawing.Size(640, 170);
            this.lblName.AutoSize = true;
            this.lblName.Location = new System.Drawing.Point(8, 12);
            this.lblName.Text = "策略名称：";
            this.txtName.Location = new System.Drawing.Point(80, 8);
            this.txtName.MaxLength = 50;
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(160, 21);
            this.chkMonth.AutoSize = true;
            this.chkMonth.Location = new System.Drawing.Point(10, 40);
            this.chkMonth.Name = "chkMonth";
            this.chkMonth.Text = "整个生日月";
            this.lblInterval.AutoSize = true;
            this.lblInterval.Location = new System.Drawing.Point(100, 42);
            this.lblInterval.Text = "或生日前后天数：";
            this.nudInterval.Location = new System.Drawing.Point(196, 38);
            this.nudInterval.Maximum = 15;
            this.nudInterval.Name = "nudInterval";
            this.nudInterval.Size = new System.Drawing.Size(44, 21);
            this.lblScale.AutoSize = true;
            this.lblScale.Location = new System.Drawing.Point(8, 72);
            this.lblScale.Text = "每元积分：";
            this.txtScale.Location = new System.Drawing.Point(80, 68);
            this.txtScale.Name = "txtScale";
            this.txtScale.Size = new System.Drawing.Size(80, 21);
            this.lblDiscount.AutoSize = true;
            this.lblDiscount.Location = new System.Drawing.Point(8, 102);
            this.lblDiscount.Text = "产品折扣：";
            this.txtDiscount.Location = new System.Drawing.Point(80, 98);
            this.txtDiscount.Name = "txtDiscount";
            this.txtDiscount.Size = new System.Drawing.Size(80, 21);
            this.lblTip.AutoSize = true;
            this.lblTip.Location = new System.Drawing.Point(8, 128);
            this.lblTip.Text = "0.8为八折，1不打折，大于1为特价";
            this.clbProject.CheckOnClick = true;
            this.clbProject.Location = new System.Drawing.Point(256, 8);
            this.clbProject.Name = "clbProject";
            this.clbProject.Size = new System.Drawing.Size(180, 154);
            this.clbProduct.CheckOnClick = true;
            this.clbProduct.Location = new System.Drawing.Point(448, 8);
            this.clbProduct.Name = "clbProduct";
            this.clbProduct.Size = new System.Drawing.Size(180, 154);
            this.ClientSize = new System.Drawing.Size(640, 460);
            this.Name = "FrmPloyBirthList";
            this.Text = "生日优惠策略";
            this.pnlEdit.ResumeLayout(false);
            this.pnlEdit.PerformLayout();
            this.ResumeLayout(false);
        }

        private ControlLibs.LabelEx.LabelEx lblName;
        private ControlLibs.TextBoxEx.TextBoxEx txtName;
        private ControlLibs.CheckBoxEx.CheckBoxEx chkMonth;
        private ControlLibs.LabelEx.LabelEx lblInterval;
        private ControlLibs.NumericUpDownEx.NumericUpDownEx nudInterval;
        private ControlLibs.LabelEx.LabelEx lblScale;
        private ControlLibs.NumberTextBoxEx.NumberTextBoxEx txtScale;
        private ControlLibs.LabelEx.LabelEx lblDiscount;
        private ControlLibs.NumberTextBoxEx.NumberTextBoxEx txtDiscount;
        private ControlLibs.LabelEx.LabelEx lblTip;
        private ControlLibs.CheckedListBoxEx.CheckedListBoxEx clbProject;
        private ControlLibs.CheckedListBoxEx.CheckedListBoxEx clbProduct;
    }
}
