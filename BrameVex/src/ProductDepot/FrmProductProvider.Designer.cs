namespace BrameVex.ProductDepot
{
    partial class FrmProductProvider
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
            this.dgvList = new ControlLibs.DataGridViewEx.DataGridViewEx();
            this.pnlEdit = new ControlLibs.PanelEx.PanelEx();
            this.lblName = new ControlLibs.LabelEx.LabelEx();
            this.txtName = new ControlLibs.TextBoxEx.TextBoxEx();
            this.lblLinkMan = new ControlLibs.LabelEx.LabelEx();
            this.txtLinkMan = new ControlLibs.TextBoxEx.TextBoxEx();
            this.lblPhone = new ControlLibs.LabelEx.LabelEx();
            this.txtPhone = new ControlLibs.TextBoxEx.TextBoxEx();
            this.lblAddress = new ControlLibs.LabelEx.LabelEx();
            this.txtAddress = new ControlLibs.TextBoxEx.TextBoxEx();
            this.btnAdd = new ControlLibs.ButtonEx.ButtonEx();
            this.btnModify = new ControlLibs.ButtonEx.ButtonEx();
            this.btnDelete = new ControlLibs.ButtonEx.ButtonEx();
            ((System.ComponentModel.ISupportInitialize)(this.dgvList)).BeginInit();
            this.pnlEdit.SuspendLayout();
            this.SuspendLayout();
            this.dgvList.AllowUserToAddRows = false;
            this.dgvList.AllowUserToDeleteRows = false;
            this.dgvList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvList.MultiSelect = false;
            this.dgvList.Name = "dgvList";
            this.dgvList.ReadOnly = true;
            this.dgvList.RowHeadersVisible = false;
            this.dgvList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvList.SelectionChanged += new System.EventHandler(this.dgvList_SelectionChanged);
            this.pnlEdit.Controls.Add(this.lblName);
            this.pnlEdit.Controls.Add(this.txtName);
            this.pnlEdit.Controls.Add(this.lblLinkMan);
            this.pnlEdit.Controls.Add(this.txtLinkMan);
            this.pnlEdit.Controls.Add(this.lblPhone);
            this.pnlEdit.Controls.Add(this.txtPhone);
            this.pnlEdit.Controls.Add(this.lblAddress);
            this.pnlEdit.Controls.Add(this.txtAddress);
            this.pnlEdit.Controls.Add(this.btnAdd);
            this.pnlEdit.Controls.Add(this.btnModify);
            this.pnlEdit.Controls.Add(this.btnDelete);
            this.pnlEdit.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlEdit.Size = new System.Drawing.Size(560, 70);
            this.lblName.AutoSize = true;
            this.lblName.Location = new System.Drawing.Point(8, 14);
            this.lblName.Text = "供应商：";
            this.txtName.Location = new System.Drawing.Point(72, 10);
            this.txtName.Size = new System.Drawing.Size(120, 21);
            this.lblLinkMan.AutoSize = true;
            this.lblLinkMan.Location = new System.Drawing.Point(200, 14);
            this.lblLinkMan.Text = "联系人：";
            this.txtLinkMan.Location = new System.Drawing.Point(252, 10);
            this.txtLinkMan.Size = new System.Drawing.Size(80, 21);
            this.lblPhone.AutoSize = true;
            this.lblPhone.Location = new System.Drawing.Point(340, 14);
            this.lblPhone.Text = "电话：";
            this.txtPhone.Location = new System.Drawing.Point(380, 10);
            this.txtPhone.Size = new System.Drawing.Size(100, 21);
            this.lblAddress.AutoSize = true;
            this.lblAddress.Location = new System.Drawing.Point(8, 44);
            this.lblAddress.Text = "地址：";
            this.txtAddress.Location = new System.Drawing.Point(72, 40);
            this.txtAddress.Size = new System.Drawing.Size(260, 21);
            this.btnAdd.Location = new System.Drawing.Point(364, 39);
            this.btnAdd.Size = new System.Drawing.Size(54, 23);
            this.btnAdd.Text = "添加";
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            this.btnModify.Location = new System.Drawing.Point(422, 39);
            this.btnModify.Size = new System.Drawing.Size(54, 23);
            this.btnModify.Text = "修改";
            this.btnModify.Click += new System.EventHandler(this.btnModify_Click);
            this.btnDelete.Location = new System.Drawing.Point(480, 39);
            this.btnDelete.Size = new System.Drawing.Size(54, 23);
            this.btnDelete.Text = "删除";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(560, 360);
            this.Controls.Add(this.dgvList);
            this.Controls.Add(this.pnlEdit);
            this.Name = "FrmProductProvider";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "供应商设置";
            this.Load += new System.EventHandler(this.FrmProductProvider_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvList)).EndInit();
            this.pnlEdit.ResumeLayout(false);
            this.pnlEdit.PerformLayout();
            this.ResumeLayout(false);
        }

        private ControlLibs.DataGridViewEx.DataGridViewEx dgvList;
        private ControlLibs.PanelEx.PanelEx pnlEdit;
        private ControlLibs.LabelEx.LabelEx lblName;
        private ControlLibs.TextBoxEx.TextBoxEx txtName;
        private ControlLibs.LabelEx.LabelEx lblLinkMan;
        private ControlLibs.TextBoxEx.TextBoxEx txtLinkMan;
        private ControlLibs.LabelEx.LabelEx lblPhone;
        private ControlLibs.TextBoxEx.TextBoxEx txtPhone;
        private ControlLibs.LabelEx.LabelEx lblAddress;
        private ControlLibs.TextBoxEx.TextBoxEx txtAddress;
        private ControlLibs.ButtonEx.ButtonEx btnAdd;
        private ControlLibs.ButtonEx.ButtonEx btnModify;
        private ControlLibs.ButtonEx.ButtonEx btnDelete;
    }
}
