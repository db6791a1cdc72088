namespace BrameVex.ParaConfig
{
    partial class FrmProjectOP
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
            this.lblProjectCode = new ControlLibs.LabelEx.LabelEx();
            this.txtProjectCode = new ControlLibs.TextBoxEx.TextBoxEx();
            this.lblPinYin = new ControlLibs.LabelEx.LabelEx();
            this.txtPinYin = new ControlLibs.TextBoxEx.TextBoxEx();
            this.lblProjectName = new ControlLibs.LabelEx.LabelEx();
            this.txtProjectName = new ControlLibs.TextBoxEx.TextBoxEx();
            this.lblType = new ControlLibs.LabelEx.LabelEx();
            this.cboType = new ControlLibs.ComboBoxEx.ComboBoxEx();
            this.lblSalePrice = new ControlLibs.LabelEx.LabelEx();
            this.txtSalePrice = new ControlLibs.NumberTextBoxEx.NumberTextBoxEx();
            this.lblCostPrice = new ControlLibs.LabelEx.LabelEx();
            this.txtCostPrice = new ControlLibs.NumberTextBoxEx.NumberTextBoxEx();
            this.lblScoreScale = new ControlLibs.LabelEx.LabelEx();
            this.txtScoreScale = new ControlLibs.NumberTextBoxEx.NumberTextBoxEx();
            this.btnSave = new ControlLibs.ButtonEx.ButtonEx();
            this.btnCancel = new ControlLibs.ButtonEx.ButtonEx();
            this.SuspendLayout();
            this.lblProjectCode.AutoSize = true;
            this.lblProjectCode.Location = new System.Drawing.Point(13, 18);
            this.lblProjectCode.Name = "lblProjectCode";
            this.lblProjectCode.TabIndex = 0;
            this.lblProjectCode.Text = "项目编号：";
            this.txtProjectCode.Location = new System.Drawing.Point(90, 13);
            this.txtProjectCode.Name = "txtProjectCode";
            this.txtProjectCode.MaxLength = 30;
            this.txtProjectCode.Size = new System.Drawing.Size(160, 21);
            this.txtProjectCode.TabIndex = 1;
            this.lblPinYin.AutoSize = true;
            this.lblPinYin.Location = new System.Drawing.Point(13, 45);
            this.lblPinYin.Name = "lblPinYin";
            this.lblPinYin.TabIndex = 2;
            this.lblPinYin.Text = "拼音简拼：";
            this.txtPinYin.Location = new System.Drawing.Point(90, 40);
            this.txtPinYin.Name = "txtPinYin";
            this.txtPinYin.MaxLength = 20;
            this.txtPinYin.Size = new System.Drawing.Size(160, 21);
            this.txtPinYin.TabIndex = 3;
            this.lblProjectName.AutoSize = true;
            this.lblProjectName.Location = new System.Drawing.Point(13, 72);
            this.lblProjectName.Name = "lblProjectName";
            this.lblProjectName.TabIndex = 4;
            this.lblProjectName.Text = "项目名称：";
            this.txtProjectName.Location = new System.Drawing.Point(90, 67);
            this.txtProjectName.Name = "txtProjectName";
            this.txtProjectName.MaxLength = 50;
            this.txtProjectName.Size = new System.Drawing.Size(160, 21);
            this.txtProjectName.TabIndex = 5;
            this.lblType.AutoSize = true;
            this.lblType.Location = new System.Drawing.Point(13, 99);
            this.lblType.Name = "lblType";
            this.lblType.TabIndex = 6;
            this.lblType.Text = "项目类型：";
            this.cboType.Location = new System.Drawing.Point(90, 94);
            this.cboType.Name = "cboType";
            this.cboType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboType.Size = new System.Drawing.Size(160, 20);
            this.cboType.TabIndex = 7;
            this.lblSalePrice.AutoSize = true;
            this.lblSalePrice.Location = new System.Drawing.Point(13, 126);
            this.lblSalePrice.Name = "lblSalePrice";
            this.lblSalePrice.TabIndex = 8;
            this.lblSalePrice.Text = "项目单价：";
            this.txtSalePrice.Location = new System.Drawing.Point(90, 121);
            this.txtSalePrice.Name = "txtSalePrice";
            this.txtSalePrice.Text = "0";
            this.txtSalePrice.Size = new System.Drawing.Size(160, 21);
            this.txtSalePrice.TabIndex = 9;
            this.lblCostPrice.AutoSize = true;
            this.lblCostPrice.Location = new System.Drawing.Point(13, 153);
            this.lblCostPrice.Name = "lblCostPrice";
            this.lblCostPrice.TabIndex = 10;
            this.lblCostPrice.Text = "服务成本：";
            this.txtCostPrice.Location = new System.Drawing.Point(90, 148);
            this.txtCostPrice.Name = "txtCostPrice";
            this.txtCostPrice.Text = "0";
            this.txtCostPrice.Size = new System.Drawing.Size(160, 21);
            this.txtCostPrice.TabIndex = 11;
            this.lblScoreScale.AutoSize = true;
            this.lblScoreScale.Location = new System.Drawing.Point(13, 180);
            this.lblScoreScale.Name = "lblScoreScale";
            this.lblScoreScale.TabIndex = 12;
            this.lblScoreScale.Text = "积 分 比：";
            this.txtScoreScale.Location = new System.Drawing.Point(90, 175);
            this.txtScoreScale.Name = "txtScoreScale";
            this.txtScoreScale.DecimalDigits = 4;
            this.txtScoreScale.Text = "1";
            this.txtScoreScale.Size = new System.Drawing.Size(160, 21);
            this.txtScoreScale.TabIndex = 13;
            this.btnSave.Location = new System.Drawing.Point(94, 205);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.TabIndex = 14;
            this.btnSave.Text = "保存&S";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            this.btnCancel.Location = new System.Drawing.Point(175, 205);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 15;
            this.btnCancel.Text = "取消&C";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            this.AcceptButton = this.btnSave;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(265, 240);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.txtScoreScale);
            this.Controls.Add(this.lblScoreScale);
            this.Controls.Add(this.txtCostPrice);
            this.Controls.Add(this.lblCostPrice);
            this.Controls.Add(this.txtSalePrice);
            this.Controls.Add(this.lblSalePrice);
            this.Controls.Add(this.cboType);
            this.Controls.Add(this.lblType);
            this.Controls.Add(this.txtProjectName);
            this.Controls.Add(this.lblProjectName);
            this.Controls.Add(this.txtPinYin);
            this.Controls.Add(this.lblPinYin);
            this.Controls.Add(this.txtProjectCode);
            this.Controls.Add(this.lblProjectCode);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmProjectOP";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "项目添加";
            this.Load += new System.EventHandler(this.FrmProjectOP_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private ControlLibs.LabelEx.LabelEx lblProjectCode;
        private ControlLibs.TextBoxEx.TextBoxEx txtProjectCode;
        private ControlLibs.LabelEx.LabelEx lblPinYin;
        private ControlLibs.TextBoxEx.TextBoxEx txtPinYin;
        private ControlLibs.LabelEx.LabelEx lblProjectName;
        private ControlLibs.TextBoxEx.TextBoxEx txtProjectName;
        private ControlLibs.LabelEx.LabelEx lblType;
        private ControlLibs.ComboBoxEx.ComboBoxEx cboType;
        private ControlLibs.LabelEx.LabelEx lblSalePrice;
        private ControlLibs.NumberTextBoxEx.NumberTextBoxEx txtSalePrice;
        private ControlLibs.LabelEx.LabelEx lblCostPrice;
        private ControlLibs.NumberTextBoxEx.NumberTextBoxEx txtCostPrice;
        private ControlLibs.LabelEx.LabelEx lblScoreScale;
        private ControlLibs.NumberTextBoxEx.NumberTextBoxEx txtScoreScale;
        private ControlLibs.ButtonEx.ButtonEx btnSave;
        private ControlLibs.ButtonEx.ButtonEx btnCancel;
    }
}
