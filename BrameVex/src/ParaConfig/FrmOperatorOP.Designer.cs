namespace BrameVex.ParaConfig
{
    partial class FrmOperatorOP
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
            this.lblAccountName = new ControlLibs.LabelEx.LabelEx();
            this.txtAccountName = new ControlLibs.TextBoxEx.TextBoxEx();
            this.lblStaff = new ControlLibs.LabelEx.LabelEx();
            this.cboStaff = new ControlLibs.ComboBoxEx.ComboBoxEx();
            this.lblGroup = new ControlLibs.LabelEx.LabelEx();
            this.cboGroup = new ControlLibs.ComboBoxEx.ComboBoxEx();
            this.lblRemark = new ControlLibs.LabelEx.LabelEx();
            this.txtRemark = new ControlLibs.TextBoxEx.TextBoxEx();
            this.chkIsLocked = new ControlLibs.CheckBoxEx.CheckBoxEx();
            this.btnSave = new ControlLibs.ButtonEx.ButtonEx();
            this.btnCancel = new ControlLibs.ButtonEx.ButtonEx();
            this.SuspendLayout();
            this.lblAccountName.AutoSize = true;
            this.lblAccountName.Location = new System.Drawing.Point(13, 18);
            this.lblAccountName.Name = "lblAccountName";
            this.lblAccountName.TabIndex = 0;
            this.lblAccountName.Text = "登录账户：";
            this.txtAccountName.Location = new System.Drawing.Point(90, 13);
            this.txtAccountName.Name = "txtAccountName";
            this.txtAccountName.MaxLength = 20;
            this.txtAccountName.Size = new System.Drawing.Size(160, 21);
            this.txtAccountName.TabIndex = 1;
            this.lblStaff.AutoSize = true;
            this.lblStaff.Location = new System.Drawing.Point(13, 45);
            this.lblStaff.Name = "lblStaff";
            this.lblStaff.TabIndex = 2;
            this.lblStaff.Text = "绑定员工：";
            this.cboStaff.Location = new System.Drawing.Point(90, 40);
            this.cboStaff.Name = "cboStaff";
            this.cboStaff.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboStaff.Size = new System.Drawing.Size(160, 20);
            this.cboStaff.TabIndex = 3;
            this.lblGroup.AutoSize = true;
            this.lblGroup.Location = new System.Drawing.Point(13, 72);
            this.lblGroup.Name = "lblGroup";
            this.lblGroup.TabIndex = 4;
            this.lblGroup.Text = "权 限 组：";
            this.cboGroup.Location = new System.Drawing.Point(90, 67);
            this.cboGroup.Name = "cboGroup";
            this.cboGroup.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboGroup.Size = new System.Drawing.Size(160, 20);
            this.cboGroup.TabIndex = 5;
            this.lblRemark.AutoSize = true;
            this.lblRemark.Location = new System.Drawing.Point(13, 99);
            this.lblRemark.Name = "lblRemark";
            this.lblRemark.TabIndex = 6;
            this.lblRemark.Text = "备注说明：";
            this.txtRemark.Location = new System.Drawing.Point(90, 94);
            this.txtRemark.Name = "txtRemark";
            this.txtRemark.MaxLength = 100;
            this.txtRemark.Size = new System.Drawing.Size(160, 21);
            this.txtRemark.TabIndex = 7;
            this.chkIsLocked.AutoSize = true;
            this.chkIsLocked.Location = new System.Drawing.Point(90, 121);
            this.chkIsLocked.Name = "chkIsLocked";
            this.chkIsLocked.TabIndex = 8;
            this.chkIsLocked.Text = "锁定";
            this.btnSave.Location = new System.Drawing.Point(94, 150);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.TabIndex = 9;
            this.btnSave.Text = "保存&S";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            this.btnCancel.Location = new System.Drawing.Point(175, 150);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 10;
            this.btnCancel.Text = "取消&C";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            this.AcceptButton = this.btnSave;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(265, 185);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.chkIsLocked);
            this.Controls.Add(this.txtRemark);
            this.Controls.Add(this.lblRemark);
            this.Controls.Add(this.cboGroup);
            this.Controls.Add(this.lblGroup);
            this.Controls.Add(this.cboStaff);
            this.Controls.Add(this.lblStaff);
            this.Controls.Add(this.txtAccountName);
            this.Controls.Add(this.lblAccountName);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmOperatorOP";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "操作员添加";
            this.Load += new System.EventHandler(this.FrmOperatorOP_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private ControlLibs.LabelEx.LabelEx lblAccountName;
        private ControlLibs.TextBoxEx.TextBoxEx txtAccountName;
        private ControlLibs.LabelEx.LabelEx lblStaff;
        private ControlLibs.ComboBoxEx.ComboBoxEx cboStaff;
        private ControlLibs.LabelEx.LabelEx lblGroup;
        private ControlLibs.ComboBoxEx.ComboBoxEx cboGroup;
        private ControlLibs.LabelEx.LabelEx lblRemark;
        private ControlLibs.TextBoxEx.TextBoxEx txtRemark;
        private ControlLibs.CheckBoxEx.CheckBoxEx chkIsLocked;
        private ControlLibs.ButtonEx.ButtonEx btnSave;
        private ControlLibs.ButtonEx.ButtonEx btnCancel;
    }
}
