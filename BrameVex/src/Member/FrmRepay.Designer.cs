namespace BrameVex.Member
{
    partial class FrmRepay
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
            this.labelEx1 = new ControlLibs.LabelEx.LabelEx();
            this.txtKey = new ControlLibs.TextBoxEx.TextBoxEx();
            this.btnFind = new ControlLibs.ButtonEx.ButtonEx();
            this.lblMember = new ControlLibs.LabelEx.LabelEx();
            this.labelEx2 = new ControlLibs.LabelEx.LabelEx();
            this.txtAmount = new ControlLibs.NumberTextBoxEx.NumberTextBoxEx();
            this.labelEx3 = new ControlLibs.LabelEx.LabelEx();
            this.cboPayment = new ControlLibs.ComboBoxEx.ComboBoxEx();
            this.btnSave = new ControlLibs.ButtonEx.ButtonEx();
            this.btnCancel = new ControlLibs.ButtonEx.ButtonEx();
            this.SuspendLayout();
            // 
            // labelEx1
            // 
            this.labelEx1.AutoSize = true;
            this.labelEx1.Location = new System.Drawing.Point(12, 15);
            this.labelEx1.Text = "卡号/手机号码：";
            this.labelEx1.Name = "labelEx1";
            this.labelEx1.TabIndex = 0;
            // 
            // txtKey
            // 
            this.txtKey.Location = new System.Drawing.Point(110, 11);
            this.txtKey.Size = new System.Drawing.Size(170, 21);
            this.txtKey.Name = "txtKey";
            this.txtKey.TabIndex = 1;
            // 
            // btnFind
            // 
            this.btnFind.Location = new System.Drawing.Point(290, 10);
            this.btnFind.Size = new System.Drawing.Size(75, 23);
            this.btnFind.Text = "查找";
            this.btnFind.Click += new System.EventHandler(this.btnFind_Click);
            this.btnFind.Name = "btnFind";
            this.btnFind.TabIndex = 2;
            // 
            // lblMember
            // 
            this.lblMember.Location = new System.Drawing.Point(12, 45);
            this.lblMember.Size = new System.Drawing.Size(370, 20);
            this.lblMember.Name = "lblMember";
            this.lblMember.TabIndex = 3;
            // 
            // labelEx2
            // 
            this.labelEx2.AutoSize = true;
            this.labelEx2.Location = new System.Drawing.Point(12, 78);
            this.labelEx2.Text = "还款金额：";
            this.labelEx2.Name = "labelEx2";
            this.labelEx2.TabIndex = 4;
            // 
            // txtAmount
            // 
            this.txtAmount.Location = new System.Drawing.Point(110, 74);
            this.txtAmount.Size = new System.Drawing.Size(170, 21);
            this.txtAmount.Name = "txtAmount";
            this.txtAmount.TabIndex = 5;
            // 
            // labelEx3
            // 
            this.labelEx3.AutoSize = true;
            this.labelEx3.Location = new System.Drawing.Point(12, 108);
            this.labelEx3.Text = "支付方式：";
            this.labelEx3.Name = "labelEx3";
            this.labelEx3.TabIndex = 6;
            // 
            // cboPayment
            // 
            this.cboPayment.Location = new System.Drawing.Point(110, 104);
            this.cboPayment.Size = new System.Drawing.Size(170, 21);
            this.cboPayment.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboPayment.Items.AddRange(new object[] { "现金", "银行卡" });
            this.cboPayment.Name = "cboPayment";
            this.cboPayment.TabIndex = 7;
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(210, 150);
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.Text = "确定";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            this.btnSave.Name = "btnSave";
            this.btnSave.TabIndex = 8;
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(290, 150);
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.Text = "取消";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.TabIndex = 9;
            // 
            // FrmRepay
            // 
            this.ClientSize = new System.Drawing.Size(390, 190);
            this.Controls.Add(this.labelEx1);
            this.Controls.Add(this.txtKey);
            this.Controls.Add(this.btnFind);
            this.Controls.Add(this.lblMember);
            this.Controls.Add(this.labelEx2);
            this.Controls.Add(this.txtAmount);
            this.Controls.Add(this.labelEx3);
            this.Controls.Add(this.cboPayment);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmRepay";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "会员还款";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private ControlLibs.LabelEx.LabelEx labelEx1;
        private ControlLibs.TextBoxEx.TextBoxEx txtKey;
        private ControlLibs.ButtonEx.ButtonEx btnFind;
        private ControlLibs.LabelEx.LabelEx lblMember;
        private ControlLibs.LabelEx.LabelEx labelEx2;
        private ControlLibs.NumberTextBoxEx.NumberTextBoxEx txtAmount;
        private ControlLibs.LabelEx.LabelEx labelEx3;
        private ControlLibs.ComboBoxEx.ComboBoxEx cboPayment;
        private ControlLibs.ButtonEx.ButtonEx btnSave;
        private ControlLibs.ButtonEx.ButtonEx btnCancel;
    }
}
