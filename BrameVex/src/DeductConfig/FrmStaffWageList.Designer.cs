namespace BrameVex.DeductConfig
{
    partial class FrmStaffWageList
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
            this.lblWage = new ControlLibs.LabelEx.LabelEx();
            this.txtWage = new ControlLibs.NumberTextBoxEx.NumberTextBoxEx();
            this.btnSave = new ControlLibs.ButtonEx.ButtonEx();
            this.dgvList = new ControlLibs.DataGridViewEx.DataGridViewEx();
            this.pnlTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvList)).BeginInit();
            this.SuspendLayout();
            this.pnlTop.Controls.Add(this.lblWage);
            this.pnlTop.Controls.Add(this.txtWage);
            this.pnlTop.Controls.Add(this.btnSave);
            this.pnlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTop.Size = new System.Drawing.Size(800, 34);
            this.lblWage.AutoSize = true;
            this.lblWage.Location = new System.Drawing.Point(8, 11);
            this.lblWage.Text = "选中员工的基本工资：";
            this.txtWage.Location = new System.Drawing.Point(128, 7);
            this.txtWage.Size = new System.Drawing.Size(90, 21);
            this.txtWage.Text = "0";
            this.btnSave.Location = new System.Drawing.Point(228, 6);
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.Text = "保存工资";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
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
            this.Name = "FrmStaffWageList";
            this.Text = "基本工资";
            this.Load += new System.EventHandler(this.BindList);
            this.pnlTop.ResumeLayout(false);
            this.pnlTop.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvList)).EndInit();
            this.ResumeLayout(false);
        }

        private ControlLibs.PanelEx.PanelEx pnlTop;
        private ControlLibs.LabelEx.LabelEx lblWage;
        private ControlLibs.NumberTextBoxEx.NumberTextBoxEx txtWage;
        private ControlLibs.ButtonEx.ButtonEx btnSave;
        private ControlLibs.DataGridViewEx.DataGridViewEx dgvList;
    }
}
