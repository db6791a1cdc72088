namespace BrameVex.ParaConfig
{
    partial class FrmBrandOP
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
            this.lblBrandName = new ControlLibs.LabelEx.LabelEx();
            this.txtBrandName = new ControlLibs.TextBoxEx.TextBoxEx();
            this.lblType = new ControlLibs.LabelEx.LabelEx();
            this.cboType = new ControlLibs.ComboBoxEx.ComboBoxEx();
            this.lblBrandCode = new ControlLibs.LabelEx.LabelEx();
            this.txtBrandCode = new ControlLibs.TextBoxEx.TextBoxEx();
            this.lblGender = new ControlLibs.LabelEx.LabelEx();
            this.cboGender = new ControlLibs.ComboBoxEx.ComboBoxEx();
            this.chkIsSys = new ControlLibs.CheckBoxEx.CheckBoxEx();
            this.btnSave = new ControlLibs.ButtonEx.ButtonEx();
            this.btnCancel = new ControlLibs.ButtonEx.ButtonEx();
            this.SuspendLayout();
            this.lblBrandName.AutoSize = true;
            this.lblBrandName.Location = new System.Drawing.Point(13, 18);
            this.lblBrandName.Name = "lblBrandName";
            this.lblBrandName.TabIndex = 0;
            this.lblBrandName.Text = "手牌名称：";
            this.txtBrandName.Location = new System.Drawing.Point(90, 13);
            this.txtBrandName.Name = "txtBrandName";
            this.txtBrandName.MaxLength = 20;
            this.txtBrandName.Size = new System.Drawing.Size(160, 21);
            this.txtBrandName.TabIndex = 1;
            this.lblType.AutoSize = true;
            this.lblType.Location = new System.Drawing.Point(13, 45);
            this.lblType.Name = "lblType";
            this.lblType.TabIndex = 2;
            this.lblType.Text = "手牌类型：";
            this.cboType.Location = new System.Drawing.Point(90, 40);
            this.cboType.Name = "cboType";
            this.cboType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboType.Size = new System.Drawing.Size(160, 20);
            this.cboType.TabIndex = 3;
            this.lblBrandCode.AutoSize = true;
            this.lblBrandCode.Location = new System.Drawing.Point(13, 72);
            this.lblBrandCode.Name = "lblBrandCode";
            this.lblBrandCode.TabIndex = 4;
            this.lblBrandCode.Text = "手牌内码：";
            this.txtBrandCode.Location = new System.Drawing.Point(90, 67);
            this.txtBrandCode.Name = "txtBrandCode";
            this.txtBrandCode.MaxLength = 50;
            this.txtBrandCode.Size = new System.Drawing.Size(160, 21);
            this.txtBrandCode.TabIndex = 5;
            this.lblGender.AutoSize = true;
            this.lblGender.Location = new System.Drawing.Point(13, 99);
            this.lblGender.Name = "lblGender";
            this.lblGender.TabIndex = 6;
            this.lblGender.Text = "性    别：";
            this.cboGender.Location = new System.Drawing.Point(90, 94);
            this.cboGender.Name = "cboGender";
            this.cboGender.Items.AddRange(new object[] { "男", "女", "通用" });
            this.cboGender.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboGender.Size = new System.Drawing.Size(160, 20);
            this.cboGender.TabIndex = 7;
            this.chkIsSys.AutoSize = true;
            this.chkIsSys.Location = new System.Drawing.Point(90, 121);
            this.chkIsSys.Name = "chkIsSys";
            this.chkIsSys.TabIndex = 8;
            this.chkIsSys.Text = "会员通道（系统手牌）";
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
            this.Controls.Add(this.chkIsSys);
            this.Controls.Add(this.cboGender);
            this.Controls.Add(this.lblGender);
            this.Controls.Add(this.txtBrandCode);
            this.Controls.Add(this.lblBrandCode);
            this.Controls.Add(this.cboType);
            this.Controls.Add(this.lblType);
            this.Controls.Add(this.txtBrandName);
            this.Controls.Add(this.lblBrandName);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmBrandOP";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "手牌添加";
            this.Load += new System.EventHandler(this.FrmBrandOP_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private ControlLibs.LabelEx.LabelEx lblBrandName;
        private ControlLibs.TextBoxEx.TextBoxEx txtBrandName;
        private ControlLibs.LabelEx.LabelEx lblType;
        private ControlLibs.ComboBoxEx.ComboBoxEx cboType;
        private ControlLibs.LabelEx.LabelEx lblBrandCode;
        private ControlLibs.TextBoxEx.TextBoxEx txtBrandCode;
        private ControlLibs.LabelEx.LabelEx lblGender;
        private ControlLibs.ComboBoxEx.ComboBoxEx cboGender;
        private ControlLibs.CheckBoxEx.CheckBoxEx chkIsSys;
        private ControlLibs.ButtonEx.ButtonEx btnSave;
        private ControlLibs.ButtonEx.ButtonEx btnCancel;
    }
}
