namespace BrameVex.DeductConfig
{
    partial class FrmMemberStoreDeduct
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
            this.pnlTop = new ControlLibs.PanelEx.PanelEx();
            this.lblGrade = new ControlLibs.LabelEx.LabelEx();
            this.cboGrade = new ControlLibs.ComboBoxEx.ComboBoxEx();
            this.lblScale = new ControlLibs.LabelEx.LabelEx();
            this.txtScale = new ControlLibs.NumberTextBoxEx.NumberTextBoxEx();
            this.btnSave = new ControlLibs.ButtonEx.ButtonEx();
            this.btnDelete = new ControlLibs.ButtonEx.ButtonEx();
            this.lblNote = new ControlLibs.LabelEx.LabelEx();
            this.dgvList = new ControlLibs.DataGridViewEx.DataGridViewEx();
            this.pnlTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvList)).BeginInit();
            this.SuspendLayout();
            this.pnlTop.Controls.Add(this.lblGrade);
            this.pnlTop.Controls.Add(this.cboGrade);
            this.pnlTop.Controls.Add(this.lblScale);
            this.pnlTop.Controls.Add(this.txtScale);
            this.pnlTop.Controls.Add(this.btnSave);
            this.pnlTop.Controls.Add(this.btnDelete);
            this.pnlTop.Controls.Add(this.lblNote);
            this.pnlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTop.Size = new System.Drawing.Size(800, 60);
            this.lblGrade.AutoSize = true;
            this.lblGrade.Location = new System.Drawing.Point(8, 11);
            this.lblGrade.Text = "员工等级：";
            this.cboGrade.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboGrade.Location = new System.Drawing.Point(72, 7);
            this.cboGrade.Size = new System.Drawing.Size(110, 20);
            this.lblScale.AutoSize = true;
            this.lblScale.Location = new System.Drawing.Point(192, 11);
            this.lblScale.Text = "提成：";
            this.txtScale.DecimalDigits = 4;
            this.txtScale.Location = new System.Drawing.Point(232, 7);
            this.txtScale.Size = new System.Drawing.Size(70, 21);
            this.txtScale.Text = "0";
            this.btnSave.Location = new System.Drawing.Point(8, 33);
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.Text = "保存设置";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            this.btnDelete.Location = new System.Drawing.Point(89, 33);
            this.btnDelete.Size = new System.Drawing.Size(75, 23);
            this.btnDelete.Text = "删除设置";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            this.lblNote.AutoSize = true;
            this.lblNote.Location = new System.Drawing.Point(172, 38);
            this.lblNote.Text = "提成不大于0.5为存款的比例，大于0.5为固定金额";
            this.dgvList.AllowUserToAddRows = false;
            this.dgvList.AllowUserToDeleteRows = false;
            this.dgvList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvList.MultiSelect = false;
            this.dgvList.ReadOnly = true;
            this.dgvList.RowHeadersVisible = false;
            this.dgvList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvList.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvList_CellClick);
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 600);
            this.Controls.Add(this.dgvList);
            this.Controls.Add(this.pnlTop);
            this.Name = "FrmMemberStoreDeduct";
            this.Text = "存款提成";
            this.Load += new System.EventHandler(this.FrmMemberStoreDeduct_Load);
            this.pnlTop.ResumeLayout(false);
            this.pnlTop.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvList)).EndInit();
            this.ResumeLayout(false);
        }

        private ControlLibs.PanelEx.PanelEx pnlTop;
        private ControlLibs.LabelEx.LabelEx lblGrade;
        private ControlLibs.ComboBoxEx.ComboBoxEx cboGrade;
        private ControlLibs.LabelEx.LabelEx lblScale;
        private ControlLibs.NumberTextBoxEx.NumberTextBoxEx txtScale;
        private ControlLibs.ButtonEx.ButtonEx btnSave;
        private ControlLibs.ButtonEx.ButtonEx btnDelete;
        private ControlLibs.LabelEx.LabelEx lblNote;
        private ControlLibs.DataGridViewEx.DataGridViewEx dgvList;
    }
}
