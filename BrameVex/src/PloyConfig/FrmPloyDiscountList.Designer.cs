namespace BrameVex.PloyConfig
{
    partial class FrmPloyDiscountList
    {
        private void InitializeComponent()
        {
            this.lblName = new ControlLibs.LabelEx.LabelEx();
            this.txtName = new ControlLibs.TextBoxEx.TextBoxEx();
            this.lblHours = new ControlLibs.LabelEx.LabelEx();
            this.nudFrom = new ControlLibs.NumericUpDownEx.NumericUpDownEx();
            this.lblTo = new ControlLibs.LabelEx.LabelEx();
            this.nudTo = new ControlLibs.NumericUpDownEx.NumericUpDownEx();
            this.lblDiscount = new ControlLibs.LabelEx.LabelEx();
            this.txtDiscount = new ControlLibs.NumberTextBoxEx.NumberTextBoxEx();
            this.lblTip = new ControlLibs.LabelEx.LabelEx();
            this.clbProduct = new ControlLibs.CheckedListBoxEx.CheckedListBoxEx();
            this.pnlEdit.SuspendLayout();
            this.SuspendLayout();
            this.pnlEdit.Controls.Add(this.lblName);
            this.pnlEdit.Controls.Add(this.txtName);
            this.pnlEdit.Controls.Add(this.lblHours);
            this.pnlEdit.Controls.Add(this.nudFrom);
            this.pnlEdit.Controls.Add(this.lblTo);
            this.pnlEdit.Controls.Add(this.nudTo);
            this.pnlEdit.Controls.Add(this.lblDiscount);
            this.pnlEdit.Controls.Add(this.txtDiscount);
            this.pnlEdit.Controls.Add(this.lblTip);
            this.pnlEdit.Controls.Add(this.clbProduct);
            this.pnlEdit.Size = new System.Drawing.Size(640, 170);
            this.lblName.AutoSize = true;
            this.lblName.Location = new System.Drawing.Point(8, 12);
            this.lblName.Text = "策略名称：";
            this.txtName.Location = new System.Drawing.Point(80, 8);
            this.txtName.MaxLength = 50;
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(160, 21);
            this.lblHours.AutoSize = true;
            this.lblHours.Location = new System.Drawing.Point(8, 42);
            this.lblHours.Text = "有效时段：";
            this.nudFrom.Location = new System.Drawing.Point(80, 38);
            this.nudFrom.Maximum = 23;
            this.nudFrom.Name = "nudFrom";
            this.nudFrom.Size = new System.Drawing.Size(50, 21);
            this.lblTo.AutoSize = true;
            this.lblTo.Location = new System.Drawing.Point(134, 42);
            this.lblTo.Text = "点至";
            this.nudTo.Location = new System.Drawing.Point(166, 38);
            this.nudTo.Maximum = 23;
            this.nudTo.Name = "nudTo";
            this.nudTo.Size = new System.Drawing.Size(50, 21);
            this.nudTo.Value = 23;
            this.lblDiscount.AutoSize = true;
            this.lblDiscount.Location = new System.Drawing.Point(8, 72);
            this.lblDiscount.Text = "产品折扣：";
            this.txtDiscount.Location = new System.Drawing.Point(80, 68);
            this.txtDiscount.Name = "txtDiscount";
            this.txtDiscount.Size = new System.Drawing.Size(80, 21);
            this.lblTip.AutoSize = true;
            this.lblTip.Location = new System.Drawing.Point(8, 98);
            this.lblTip.Text = "0.8为八折，大于1为特价";
            this.clbProduct.CheckOnClick = true;
            this.clbProduct.Location = new System.Drawing.Point(256, 8);
            this.clbProduct.Name = "clbProduct";
            this.clbProduct.Size = new System.Drawing.Size(372, 154);
            this.ClientSize = new System.Drawing.Size(640, 460);
            this.Name = "FrmPloyDiscountList";
            this.Text = "现场折扣策略";
            this.pnlEdit.ResumeLayout(false);
            this.pnlEdit.PerformLayout();
            this.ResumeLayout(false);
        }

        private ControlLibs.LabelEx.LabelEx lblName;
        private ControlLibs.TextBoxEx.TextBoxEx txtName;
        private ControlLibs.LabelEx.LabelEx lblHours;
        private ControlLibs.NumericUpDownEx.NumericUpDownEx nudFrom;
        private ControlLibs.LabelEx.LabelEx lblTo;
        private ControlLibs.NumericUpDownEx.NumericUpDownEx nudTo;
        private ControlLibs.LabelEx.LabelEx lblDiscount;
        private ControlLibs.NumberTextBoxEx.NumberTextBoxEx txtDiscount;
        private ControlLibs.LabelEx.LabelEx lblTip;
        private ControlLibs.CheckedListBoxEx.CheckedListBoxEx clbProduct;
    }
}
