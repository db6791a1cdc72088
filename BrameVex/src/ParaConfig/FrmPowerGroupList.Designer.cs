namespace BrameVex.ParaConfig
{
    partial class FrmPowerGroupList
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
            this.pnlRight = new ControlLibs.PanelEx.PanelEx();
            this.lblName = new ControlLibs.LabelEx.LabelEx();
            this.txtName = new ControlLibs.TextBoxEx.TextBoxEx();
            this.clbPower = new ControlLibs.CheckedListBoxEx.CheckedListBoxEx();
            this.btnAdd = new ControlLibs.ButtonEx.ButtonEx();
            this.btnModify = new ControlLibs.ButtonEx.ButtonEx();
            this.btnDelete = new ControlLibs.ButtonEx.ButtonEx();
            this.dgvList = new ControlLibs.DataGridViewEx.DataGridViewEx();
            this.pnlRight.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvList)).BeginInit();
            this.SuspendLayout();
            this.pnlRight.Controls.Add(this.btnDelete);
            this.pnlRight.Controls.Add(this.btnModify);
            this.pnlRight.Controls.Add(this.btnAdd);
            this.pnlRight.Controls.Add(this.clbPower);
            this.pnlRight.Controls.Add(this.txtName);
            this.pnlRight.Controls.Add(this.lblName);
            this.pnlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlRight.Location = new System.Drawing.Point(0, 0);
            this.pnlRight.Name = "pnlRight";
            this.pnlRight.Size = new System.Drawing.Size(170, 300);
            this.pnlRight.TabIndex = 0;
            this.lblName.AutoSize = true;
            this.lblName.Location = new System.Drawing.Point(6, 10);
            this.lblName.Name = "lblName";
            this.lblName.TabIndex = 0;
            this.lblName.Text = "名称：";
            this.txtName.Location = new System.Drawing.Point(48, 6);
            this.txtName.Name = "txtName";
            this.txtName.MaxLength = 30;
            this.txtName.Size = new System.Drawing.Size(115, 21);
            this.txtName.TabIndex = 1;
            this.clbPower.Location = new System.Drawing.Point(6, 33);
            this.clbPower.Name = "clbPower";
            this.clbPower.CheckOnClick = true;
            this.clbPower.Size = new System.Drawing.Size(157, 228);
            this.clbPower.TabIndex = 2;
            this.btnAdd.Location = new System.Drawing.Point(6, 270);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(50, 23);
            this.btnAdd.TabIndex = 3;
            this.btnAdd.Text = "添加";
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            this.btnModify.Location = new System.Drawing.Point(60, 270);
            this.btnModify.Name = "btnModify";
            this.btnModify.Size = new System.Drawing.Size(50, 23);
            this.btnModify.TabIndex = 4;
            this.btnModify.Text = "修改";
            this.btnModify.Click += new System.EventHandler(this.btnModify_Click);
            this.btnDelete.Location = new System.Drawing.Point(114, 270);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(50, 23);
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
            this.dgvList.SelectionChanged += new System.EventHandler(this.dgvList_SelectionChanged);
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(420, 300);
            this.Controls.Add(this.dgvList);
            this.Controls.Add(this.pnlRight);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.ShowInTaskbar = false;
            this.Name = "FrmPowerGroupList";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "权限组设置";
            this.Load += new System.EventHandler(this.FrmPowerGroupList_Load);
            this.pnlRight.ResumeLayout(false);
            this.pnlRight.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvList)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private ControlLibs.PanelEx.PanelEx pnlRight;
        private ControlLibs.LabelEx.LabelEx lblName;
        private ControlLibs.TextBoxEx.TextBoxEx txtName;
        private ControlLibs.CheckedListBoxEx.CheckedListBoxEx clbPower;
        private ControlLibs.ButtonEx.ButtonEx btnAdd;
        private ControlLibs.ButtonEx.ButtonEx btnModify;
        private ControlLibs.ButtonEx.ButtonEx btnDelete;
        private ControlLibs.DataGridViewEx.DataGridViewEx dgvList;
    }
}
