namespace BrameVex.ActSuit
{
    partial class FrmCountSuitBuy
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
            this.lblKey = new ControlLibs.LabelEx.LabelEx();
            this.txtKey = new ControlLibs.TextBoxEx.TextBoxEx();
            this.btnFind = new ControlLibs.ButtonEx.ButtonEx();
            this.lblMember = new ControlLibs.LabelEx.LabelEx();
            this.lblSuitName = new ControlLibs.LabelEx.LabelEx();
            this.cboSuit = new ControlLibs.ComboBoxEx.ComboBoxEx();
            this.lblSuit = new ControlLibs.LabelEx.LabelEx();
            this.lblAmount = new ControlLibs.LabelEx.LabelEx();
            this.txtAmount = new ControlLibs.NumberTextBoxEx.NumberTextBoxEx();
            this.lblPayment = new ControlLibs.LabelEx.LabelEx();
            this.cboPayment = new ControlLibs.ComboBoxEx.ComboBoxEx();
            this.lblStaff = new ControlLibs.LabelEx.LabelEx();
            this.cboStaff = new ControlLibs.ComboBoxEx.ComboBoxEx();
            this.btnSave = new ControlLibs.ButtonEx.ButtonEx();
            this.btnCancel = new ControlLibs.ButtonEx.ButtonEx();
            this.SuspendLayout();
            this.lblKey.AutoSize = true;
            this.lblKey.Location = new System.Drawing.Point(12, 15);
            this.lblKey.Text = "卡号/手机号码：";
            this.txtKey.Location = new System.Drawing.Point(110, 11);
            this.txtKey.Size = new System.Drawing.Size(170, 21);
            this.btnFind.Location = new System.Drawing.Point(290, 10);
            this.btnFind.Size = new System.Drawing.Size(75, 23);
            this.btnFind.Text = "查找";
            this.btnFind.Click += new System.EventHandler(this.btnFind_Click);
            this.lblMember.Location = new System.Drawing.Point(12, 45);
            this.lblMember.Size = new System.Drawing.Size(370, 20);
            this.lblSuitName.AutoSize = true;
            this.lblSuitName.Location = new System.Drawing.Point(12, 78);
            this.lblSuitName.Text = "套餐：";
            this.cboSuit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboSuit.Location = new System.Drawing.Point(110, 74);
            this.cboSuit.Size = new System.Drawing.Size(170, 20);
            this.cboSuit.SelectedIndexChanged += new System.EventHandler(this.cboSuit_SelectedIndexChanged);
            this.lblSuit.Location = new System.Drawing.Point(12, 104);
            this.lblSuit.Size = new System.Drawing.Size(370, 36);
            this.lblAmount.AutoSize = true;
            this.lblAmount.Location = new System.Drawing.Point(12, 152);
            this.lblAmount.Text = "实收金额：";
            this.txtAmount.Location = new System.Drawing.Point(110, 148);
            this.txtAmount.Size = new System.Drawing.Size(170, 21);
            this.lblPayment.AutoSize = true;
            this.lblPayment.Location = new System.Drawing.Point(12, 182);
            this.lblPayment.Text = "支付方式：";
            this.cboPayment.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboPayment.Items.AddRange(new object[] { "现金", "银行卡" });
            this.cboPayment.Location = new System.Drawing.Point(110, 178);
            this.cboPayment.Size = new System.Drawing.Size(170, 20);
            this.lblStaff.AutoSize = true;
            this.lblStaff.Location = new System.Drawing.Point(12, 212);
            this.lblStaff.Name = "lblStaff";
            this.lblStaff.Text = "提成员工：";
            this.cboStaff.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboStaff.Location = new System.Drawing.Point(110, 208);
            this.cboStaff.Name = "cboStaff";
            this.cboStaff.Size = new System.Drawing.Size(170, 20);
            this.cboStaff.TabIndex = 13;
            this.btnSave.Location = new System.Drawing.Point(210, 250);
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.Text = "确定";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            this.btnCancel.Location = new System.Drawing.Point(290, 250);
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.Text = "取消";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(390, 290);
            this.Controls.Add(this.lblKey);
            this.Controls.Add(this.txtKey);
            this.Controls.Add(this.btnFind);
            this.Controls.Add(this.lblMember);
            this.Controls.Add(this.lblSuitName);
            this.Controls.Add(this.cboSuit);
            this.Controls.Add(this.lblSuit);
            this.Controls.Add(this.lblAmount);
            this.Controls.Add(this.txtAmount);
            this.Controls.Add(this.lblPayment);
            this.Controls.Add(this.cboPayment);
            this.Controls.Add(this.lblStaff);
            this.Controls.Add(this.cboStaff);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmCountSuitBuy";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "计次套餐办理";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private ControlLibs.LabelEx.LabelEx lblKey;
        private ControlLibs.TextBoxEx.TextBoxEx txtKey;
        private ControlLibs.ButtonEx.ButtonEx btnFind;
        private ControlLibs.LabelEx.LabelEx lblMember;
        private ControlLibs.LabelEx.LabelEx lblSuitName;
        private ControlLibs.ComboBoxEx.ComboBoxEx cboSuit;
        private ControlLibs.LabelEx.LabelEx lblSuit;
        private ControlLibs.LabelEx.LabelEx lblAmount;
        private ControlLibs.NumberTextBoxEx.NumberTextBoxEx txtAmount;
        private ControlLibs.LabelEx.LabelEx lblPayment;
        private ControlLibs.ComboBoxEx.ComboBoxEx cboPayment;
        private ControlLibs.LabelEx.LabelEx lblStaff;
        private ControlLibs.ComboBoxEx.ComboBoxEx cboStaff;
        private ControlLibs.ButtonEx.ButtonEx btnSave;
        private ControlLibs.ButtonEx.ButtonEx btnCancel;
    }
}
