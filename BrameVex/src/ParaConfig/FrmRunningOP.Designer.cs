namespace BrameVex.ParaConfig
{
    partial class FrmRunningOP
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
            this.lblRunningCode = new ControlLibs.LabelEx.LabelEx();
            this.txtRunningCode = new ControlLibs.TextBoxEx.TextBoxEx();
            this.lblType = new ControlLibs.LabelEx.LabelEx();
            this.cboType = new ControlLibs.ComboBoxEx.ComboBoxEx();
            this.lblStaff = new ControlLibs.LabelEx.LabelEx();
            this.cboStaff = new ControlLibs.ComboBoxEx.ComboBoxEx();
            this.btnSave = new ControlLibs.ButtonEx.ButtonEx();
            this.btnCancel = new ControlLibs.ButtonEx.ButtonEx();
            this.SuspendLayout();
            this.lblRunningCode.AutoSize = true;
            this.lblRunningCode.Location = new System.Drawing.Point(13, 18);
            this.lblRunningCode.Name = "lblRunningCode";
            this.lblRunningCode.TabIndex = 0;
            this.lblRunningCode.Text = "流水牌号：";
            this.txtRunningCode.Location = new System.Drawing.Point(93, 13);
            this.txtRunningCode.Name = "txtRunningCode";
            this.txtRunningCode.MaxLength = 20;
            this.txtRunningCode.Size = new System.Drawing.Size(160, 21);
            this.txtRunningCode.TabIndex = 1;
            this.lblType.AutoSize = true;
            this.lblType.Location = new System.Drawing.Point(13, 45);
            this.lblType.Name = "lblType";
            this.lblType.TabIndex = 2;
            this.lblType.Text = "流水牌类型：";
            this.cboType.Location = new System.Drawing.Point(93, 40);
            this.cboType.Name = "cboType";
            this.cboType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboType.Size = new System.Drawing.Size(160, 20);
            this.cboType.TabIndex = 3;
            this.lblStaff.AutoSize = true;
            this.lblStaff.Location = new System.Drawing.Point(13, 72);
            this.lblStaff.Name = "lblStaff";
            this.lblStaff.TabIndex = 4;
            this.lblStaff.Text = "员    工：";
            this.cboStaff.Location = new System.Drawing.Point(93, 67);
            this.cboStaff.Name = "cboStaff";
            this.cboStaff.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboStaff.Size = new System.Drawing.Size(160, 20);
            this.cboStaff.TabIndex = 5;
            this.btnSave.Location = new System.Drawing.Point(97, 100);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.TabIndex = 6;
            this.btnSave.Text = "保存&S";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            this.btnCancel.Location = new System.Drawing.Point(178, 100);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 7;
            this.btnCancel.Text = "取消&C";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            this.AcceptButton = this.btnSave;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(268, 135);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.cboStaff);
            this.Controls.Add(this.lblStaff);
            this.Controls.Add(this.cboType);
            this.Controls.Add(this.lblType);
            this.Controls.Add(this.txtRunningCode);
            this.Controls.Add(this.lblRunningCode);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmRunningOP";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "流水牌添加";
            this.Load += new System.EventHandler(this.FrmRunningOP_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private ControlLibs.LabelEx.LabelEx lblRunningCode;
        private ControlLibs.TextBoxEx.TextBoxEx txtRunningCode;
        private ControlLibs.LabelEx.LabelEx lblType;
        private ControlLibs.ComboBoxEx.ComboBoxEx cboType;
        private ControlLibs.LabelEx.LabelEx lblStaff;
        private ControlLibs.ComboBoxEx.ComboBoxEx cboStaff;
        private ControlLibs.ButtonEx.ButtonEx btnSave;
        private ControlLibs.ButtonEx.ButtonEx btnCancel;
    }
}
