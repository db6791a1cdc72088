namespace BrameVex
{
    partial class FrmSetBillModule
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
            this.rdoBrand = new System.Windows.Forms.RadioButton();
            this.rdoProductSale = new System.Windows.Forms.RadioButton();
            this.btnOK = new ControlLibs.ButtonEx.ButtonEx();
            this.btnCancel = new ControlLibs.ButtonEx.ButtonEx();
            this.SuspendLayout();
            this.rdoBrand.AutoSize = true;
            this.rdoBrand.Location = new System.Drawing.Point(24, 20);
            this.rdoBrand.Name = "rdoBrand";
            this.rdoBrand.TabIndex = 0;
            this.rdoBrand.Text = "手牌模式（按手牌、包间开单）";
            this.rdoProductSale.AutoSize = true;
            this.rdoProductSale.Location = new System.Drawing.Point(24, 50);
            this.rdoProductSale.Name = "rdoProductSale";
            this.rdoProductSale.TabIndex = 1;
            this.rdoProductSale.Text = "商品销售模式（按业务单开单）";
            this.btnOK.Location = new System.Drawing.Point(84, 88);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 2;
            this.btnOK.Text = "确定&O";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(165, 88);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "取消&C";
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(260, 125);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.rdoProductSale);
            this.Controls.Add(this.rdoBrand);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmSetBillModule";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "单据模式设置";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.RadioButton rdoBrand;
        private System.Windows.Forms.RadioButton rdoProductSale;
        private ControlLibs.ButtonEx.ButtonEx btnOK;
        private ControlLibs.ButtonEx.ButtonEx btnCancel;
    }
}
