namespace BrameVex.ParaConfig
{
    partial class FrmProductDiscountList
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
            this.pnlBottom = new ControlLibs.PanelEx.PanelEx();
            this.lblGrade = new ControlLibs.LabelEx.LabelEx();
            this.cboGrade = new ControlLibs.ComboBoxEx.ComboBoxEx();
            this.lblScale = new ControlLibs.LabelEx.LabelEx();
            this.txtScale = new ControlLibs.NumberTextBoxEx.NumberTextBoxEx();
            this.btnSave = new ControlLibs.ButtonEx.ButtonEx();
            this.btnDelete = new ControlLibs.ButtonEx.ButtonEx();
            this.dgvList = new ControlLibs.DataGridViewEx.DataGridViewEx();
            this.pnlBottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvList)).BeginInit();
            this.SuspendLayout();
            this.pnlBottom.Controls.Add(this.btnDelete);
            this.pnlBottom.Controls.Add(this.btnSave);
            this.pnlBottom.Controls.Add(this.txtScale);
            this.pnlBottom.Controls.Add(this.lblScale);
            this.pnlBottom.Controls.Add(this.cboGrade);
            this.pnlBottom.Controls.Add(this.lblGrade);
            this.pnlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlBottom.Location = new System.Drawing.Point(0, 0);
            this.pnlBottom.Name = "pnlBottom";
            this.pnlBottom.Size = new System.Drawing.Size(330, 64);
            this.pnlBottom.TabIndex = 0;
            this.lblGrade.AutoSize = true;
            this.lblGrade.Location = new System.Drawing.Point(8, 12);
            this.lblGrade.Name = "lblGrade";
            this.lblGrade.TabIndex = 0;
            this.lblGrade.Text = "会员等级：";
            this.cboGrade.Location = new System.Drawing.Point(75, 8);
            this.cboGrade.Name = "cboGrade";
            this.cboGrade.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboGrade.Size = new System.Drawing.Size(110, 20);
            this.cboGrade.TabIndex = 1;
            this.lblScale.AutoSize = true;
            this.lblScale.Location = new System.Drawing.Point(192, 12);
            this.lblScale.Name = "lblScale";
            this.lblScale.TabIndex = 2;
            this.lblScale.Text = "折扣：";
            this.txtScale.Location = new System.Drawing.Point(232, 8);
            this.txtScale.Name = "txtScale";
            this.txtScale.DecimalDigits = 4;
            this.txtScale.Text = "1";
            this.txtScale.Size = new System.Drawing.Size(80, 21);
            this.txtScale.TabIndex = 3;
            this.btnSave.Location = new System.Drawing.Point(156, 35);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.TabIndex = 4;
            this.btnSave.Text = "保存";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            this.btnDelete.Location = new System.Drawing.Point(237, 35);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(75, 23);
            this.btnDelete.TabIndex = 5;
            this.btnDelete.Text = "删除";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            this.dgvList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvList.Name = "dgvList";
            this.dgvList.AllowUserToAddRows = false;
            this.dgvList.AllowUserToDeleteRows = false;
            this.dgvList.AllowUserToResizeRows = false;
            this.dgvList.MultiSelect = false;
            this.dgvList.ReadOnly = true;
            this.dgvList.RowHeadersVisible = false;
            this.dgvList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvList.TabIndex = 1;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(330, 280);
            this.Controls.Add(this.dgvList);
            this.Controls.Add(this.pnlBottom);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.ShowInTaskbar = false;
            this.Name = "FrmProductDiscountList";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "产品折扣设置";
            this.Load += new System.EventHandler(this.FrmProductDiscountList_Load);
            this.pnlBottom.ResumeLayout(false);
            this.pnlBottom.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvList)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private ControlLibs.PanelEx.PanelEx pnlBottom;
        private ControlLibs.LabelEx.LabelEx lblGrade;
        private ControlLibs.ComboBoxEx.ComboBoxEx cboGrade;
        private ControlLibs.LabelEx.LabelEx lblScale;
        private ControlLibs.NumberTextBoxEx.NumberTextBoxEx txtScale;
        private ControlLibs.ButtonEx.ButtonEx btnSave;
        private ControlLibs.ButtonEx.ButtonEx btnDelete;
        private ControlLibs.DataGridViewEx.DataGridViewEx dgvList;
    }
}
