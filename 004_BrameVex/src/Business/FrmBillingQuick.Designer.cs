namespace BrameVex.Business
{
    partial class FrmBillingQuick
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
            this.lblBill = new ControlLibs.LabelEx.LabelEx();
            this.lblProject = new ControlLibs.LabelEx.LabelEx();
            this.cboProject = new ControlLibs.ComboBoxEx.ComboBoxEx();
            this.lblStaff = new ControlLibs.LabelEx.LabelEx();
            this.cboStaff = new ControlLibs.ComboBoxEx.ComboBoxEx();
            this.btnAddProject = new ControlLibs.ButtonEx.ButtonEx();
            this.lblProduct = new ControlLibs.LabelEx.LabelEx();
            this.cboProduct = new ControlLibs.ComboBoxEx.ComboBoxEx();
            this.lblSaleStaff = new ControlLibs.LabelEx.LabelEx();
            this.cboSaleStaff = new ControlLibs.ComboBoxEx.ComboBoxEx();
            this.btnAddProduct = new ControlLibs.ButtonEx.ButtonEx();
            this.lblSuit = new ControlLibs.LabelEx.LabelEx();
            this.cboSuit = new ControlLibs.ComboBoxEx.ComboBoxEx();
            this.lblTotal = new ControlLibs.LabelEx.LabelEx();
            this.btnDelete = new ControlLibs.ButtonEx.ButtonEx();
            this.btnSave = new ControlLibs.ButtonEx.ButtonEx();
            this.btnCancel = new ControlLibs.ButtonEx.ButtonEx();
            this.dgvItems = new ControlLibs.DataGridViewEx.DataGridViewEx();
            ((System.ComponentModel.ISupportInitialize)(this.dgvItems)).BeginInit();
            this.SuspendLayout();
            this.lblBill.AutoSize = true;
            this.lblBill.Location = new System.Drawing.Point(12, 12);
            this.lblBill.Name = "lblBill";
            this.lblBill.TabIndex = 0;
            this.lblProject.AutoSize = true;
            this.lblProject.Location = new System.Drawing.Point(12, 42);
            this.lblProject.Name = "lblProject";
            this.lblProject.TabIndex = 1;
            this.lblProject.Text = "项    目：";
            this.cboProject.Location = new System.Drawing.Point(80, 38);
            this.cboProject.Name = "cboProject";
            this.cboProject.Size = new System.Drawing.Size(180, 20);
            this.cboProject.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboProject.TabIndex = 2;
            this.lblStaff.AutoSize = true;
            this.lblStaff.Location = new System.Drawing.Point(272, 42);
            this.lblStaff.Name = "lblStaff";
            this.lblStaff.TabIndex = 3;
            this.lblStaff.Text = "服务员工：";
            this.cboStaff.Location = new System.Drawing.Point(340, 38);
            this.cboStaff.Name = "cboStaff";
            this.cboStaff.Size = new System.Drawing.Size(110, 20);
            this.cboStaff.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboStaff.TabIndex = 4;
            this.btnAddProject.Location = new System.Drawing.Point(462, 37);
            this.btnAddProject.Name = "btnAddProject";
            this.btnAddProject.Size = new System.Drawing.Size(80, 23);
            this.btnAddProject.TabIndex = 5;
            this.btnAddProject.Text = "添加项目";
            this.btnAddProject.Click += new System.EventHandler(this.btnAddProject_Click);
            this.lblProduct.AutoSize = true;
            this.lblProduct.Location = new System.Drawing.Point(12, 72);
            this.lblProduct.Name = "lblProduct";
            this.lblProduct.TabIndex = 6;
            this.lblProduct.Text = "产    品：";
            this.cboProduct.Location = new System.Drawing.Point(80, 68);
            this.cboProduct.Name = "cboProduct";
            this.cboProduct.Size = new System.Drawing.Size(180, 20);
            this.cboProduct.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboProduct.TabIndex = 7;
            this.lblSaleStaff.AutoSize = true;
            this.lblSaleStaff.Location = new System.Drawing.Point(272, 72);
            this.lblSaleStaff.Name = "lblSaleStaff";
            this.lblSaleStaff.TabIndex = 8;
            this.lblSaleStaff.Text = "销售员工：";
            this.cboSaleStaff.Location = new System.Drawing.Point(340, 68);
            this.cboSaleStaff.Name = "cboSaleStaff";
            this.cboSaleStaff.Size = new System.Drawing.Size(110, 20);
            this.cboSaleStaff.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboSaleStaff.TabIndex = 9;
            this.btnAddProduct.Location = new System.Drawing.Point(462, 67);
            this.btnAddProduct.Name = "btnAddProduct";
            this.btnAddProduct.Size = new System.Drawing.Size(80, 23);
            this.btnAddProduct.TabIndex = 10;
            this.btnAddProduct.Text = "添加产品";
            this.btnAddProduct.Click += new System.EventHandler(this.btnAddProduct_Click);
            this.lblSuit.AutoSize = true;
            this.lblSuit.Location = new System.Drawing.Point(12, 102);
            this.lblSuit.Name = "lblSuit";
            this.lblSuit.TabIndex = 11;
            this.lblSuit.Text = "消费方式：";
            this.cboSuit.Location = new System.Drawing.Point(80, 98);
            this.cboSuit.Name = "cboSuit";
            this.cboSuit.Size = new System.Drawing.Size(180, 20);
            this.cboSuit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboSuit.TabIndex = 12;
            this.lblTotal.AutoSize = true;
            this.lblTotal.Location = new System.Drawing.Point(12, 368);
            this.lblTotal.Name = "lblTotal";
            this.lblTotal.TabIndex = 13;
            this.btnDelete.Location = new System.Drawing.Point(300, 363);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(75, 23);
            this.btnDelete.TabIndex = 14;
            this.btnDelete.Text = "删除所选";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            this.btnSave.Location = new System.Drawing.Point(385, 363);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.TabIndex = 15;
            this.btnSave.Text = "保存&S";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            this.btnCancel.Location = new System.Drawing.Point(467, 363);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 16;
            this.btnCancel.Text = "取消";
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.dgvItems.Location = new System.Drawing.Point(12, 128);
            this.dgvItems.Name = "dgvItems";
            this.dgvItems.Size = new System.Drawing.Size(530, 225);
            this.dgvItems.AllowUserToAddRows = false;
            this.dgvItems.AllowUserToDeleteRows = false;
            this.dgvItems.MultiSelect = false;
            this.dgvItems.ReadOnly = true;
            this.dgvItems.RowHeadersVisible = false;
            this.dgvItems.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvItems.TabIndex = 17;
            this.AcceptButton = this.btnSave;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(554, 398);
            this.Controls.Add(this.lblBill);
            this.Controls.Add(this.lblProject);
            this.Controls.Add(this.cboProject);
            this.Controls.Add(this.lblStaff);
            this.Controls.Add(this.cboStaff);
            this.Controls.Add(this.btnAddProject);
            this.Controls.Add(this.lblProduct);
            this.Controls.Add(this.cboProduct);
            this.Controls.Add(this.lblSaleStaff);
            this.Controls.Add(this.cboSaleStaff);
            this.Controls.Add(this.btnAddProduct);
            this.Controls.Add(this.lblSuit);
            this.Controls.Add(this.cboSuit);
            this.Controls.Add(this.lblTotal);
            this.Controls.Add(this.btnDelete);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.dgvItems);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmBillingQuick";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "手牌开单";
            this.Load += new System.EventHandler(this.FrmBillingQuick_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvItems)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private ControlLibs.LabelEx.LabelEx lblBill;
        private ControlLibs.LabelEx.LabelEx lblProject;
        private ControlLibs.ComboBoxEx.ComboBoxEx cboProject;
        private ControlLibs.LabelEx.LabelEx lblStaff;
        private ControlLibs.ComboBoxEx.ComboBoxEx cboStaff;
        private ControlLibs.ButtonEx.ButtonEx btnAddProject;
        private ControlLibs.LabelEx.LabelEx lblProduct;
        private ControlLibs.ComboBoxEx.ComboBoxEx cboProduct;
        private ControlLibs.LabelEx.LabelEx lblSaleStaff;
        private ControlLibs.ComboBoxEx.ComboBoxEx cboSaleStaff;
        private ControlLibs.ButtonEx.ButtonEx btnAddProduct;
        private ControlLibs.LabelEx.LabelEx lblSuit;
        private ControlLibs.ComboBoxEx.ComboBoxEx cboSuit;
        private ControlLibs.LabelEx.LabelEx lblTotal;
        private ControlLibs.ButtonEx.ButtonEx btnDelete;
        private ControlLibs.ButtonEx.ButtonEx btnSave;
        private ControlLibs.ButtonEx.ButtonEx btnCancel;
        private ControlLibs.DataGridViewEx.DataGridViewEx dgvItems;
    }
}
