namespace BrameVex.DeductConfig
{
    partial class FrmMemberOpenDeduct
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
            this.btnAdd = new ControlLibs.ButtonEx.ButtonEx();
            this.btnModify = new ControlLibs.ButtonEx.ButtonEx();
            this.btnDelete = new ControlLibs.ButtonEx.ButtonEx();
            this.dgvList = new ControlLibs.DataGridViewEx.DataGridViewEx();
            this.pnlBottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvList)).BeginInit();
            this.SuspendLayout();
            this.pnlBottom.Controls.Add(this.btnDelete);
            this.pnlBottom.Controls.Add(this.btnModify);
            this.pnlBottom.Controls.Add(this.btnAdd);
            this.pnlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlBottom.Location = new System.Drawing.Point(0, 0);
            this.pnlBottom.Name = "pnlBottom";
            this.pnlBottom.Size = new System.Drawing.Size(640, 32);
            this.pnlBottom.TabIndex = 0;
            this.btnAdd.Location = new System.Drawing.Point(5, 5);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(75, 23);
            this.btnAdd.TabIndex = 0;
            this.btnAdd.Text = "添加设置";
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            this.btnModify.Location = new System.Drawing.Point(86, 5);
            this.btnModify.Name = "btnModify";
            this.btnModify.Size = new System.Drawing.Size(75, 23);
            this.btnModify.TabIndex = 1;
            this.btnModify.Text = "修改设置";
            this.btnModify.Click += new System.EventHandler(this.btnModify_Click);
            this.btnDelete.Location = new System.Drawing.Point(167, 5);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(75, 23);
            this.btnDelete.TabIndex = 2;
            this.btnDelete.Text = "删除设置";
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
            this.ClientSize = new System.Drawing.Size(640, 400);
            this.Controls.Add(this.dgvList);
            this.Controls.Add(this.pnlBottom);
            this.Name = "FrmMemberOpenDeduct";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "会员开户提成设置";
            this.Load += new System.EventHandler(this.FrmMemberOpenDeduct_Load);
            this.pnlBottom.ResumeLayout(false);
            this.pnlBottom.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvList)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private ControlLibs.PanelEx.PanelEx pnlBottom;
        private ControlLibs.ButtonEx.ButtonEx btnAdd;
        private ControlLibs.ButtonEx.ButtonEx btnModify;
        private ControlLibs.ButtonEx.ButtonEx btnDelete;
        private ControlLibs.DataGridViewEx.DataGridViewEx dgvList;
    }
}
