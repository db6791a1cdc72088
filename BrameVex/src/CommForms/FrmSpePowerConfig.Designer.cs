namespace BrameVex.CommForms
{
    partial class FrmSpePowerConfig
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
            this.lblOperator = new ControlLibs.LabelEx.LabelEx();
            this.chkCostPriceView = new ControlLibs.CheckBoxEx.CheckBoxEx();
            this.chkDiscountChange = new ControlLibs.CheckBoxEx.CheckBoxEx();
            this.btnSave = new ControlLibs.ButtonEx.ButtonEx();
            this.btnCancel = new ControlLibs.ButtonEx.ButtonEx();
            this.SuspendLayout();
            this.lblOperator.AutoSize = true;
            this.lblOperator.Location = new System.Drawing.Point(13, 15);
            this.lblOperator.Name = "lblOperator";
            this.lblOperator.TabIndex = 0;
            this.lblOperator.Text = "";
            this.chkCostPriceView.AutoSize = true;
            this.chkCostPriceView.Location = new System.Drawing.Point(15, 40);
            this.chkCostPriceView.Name = "chkCostPriceView";
            this.chkCostPriceView.TabIndex = 1;
            this.chkCostPriceView.Text = "进货价查看";
            this.chkDiscountChange.AutoSize = true;
            this.chkDiscountChange.Location = new System.Drawing.Point(15, 65);
            this.chkDiscountChange.Name = "chkDiscountChange";
            this.chkDiscountChange.TabIndex = 2;
            this.chkDiscountChange.Text = "折扣率修改";
            this.btnSave.Location = new System.Drawing.Point(34, 95);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.TabIndex = 3;
            this.btnSave.Text = "保存&S";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            this.btnCancel.Location = new System.Drawing.Point(115, 95);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 4;
            this.btnCancel.Text = "取消&C";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            this.AcceptButton = this.btnSave;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(200, 130);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.chkDiscountChange);
            this.Controls.Add(this.chkCostPriceView);
            this.Controls.Add(this.lblOperator);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmSpePowerConfig";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "操作员特权设置";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private ControlLibs.LabelEx.LabelEx lblOperator;
        private ControlLibs.CheckBoxEx.CheckBoxEx chkCostPriceView;
        private ControlLibs.CheckBoxEx.CheckBoxEx chkDiscountChange;
        private ControlLibs.ButtonEx.ButtonEx btnSave;
        private ControlLibs.ButtonEx.ButtonEx btnCancel;
    }
}
