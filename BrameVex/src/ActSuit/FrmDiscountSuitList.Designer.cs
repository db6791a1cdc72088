namespace BrameVex.ActSuit
{
    partial class FrmDiscountSuitList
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
            this.lblName = new ControlLibs.LabelEx.LabelEx();
            this.txtName = new ControlLibs.TextBoxEx.TextBoxEx();
            this.lblFee = new ControlLibs.LabelEx.LabelEx();
            this.txtFee = new ControlLibs.NumberTextBoxEx.NumberTextBoxEx();
            this.chkScore = new ControlLibs.CheckBoxEx.CheckBoxEx();
            this.lblStore = new ControlLibs.LabelEx.LabelEx();
            this.txtStore = new ControlLibs.NumberTextBoxEx.NumberTextBoxEx();
            this.lblDiscount = new ControlLibs.LabelEx.LabelEx();
            this.txtDiscount = new ControlLibs.NumberTextBoxEx.NumberTextBoxEx();
            this.btnAdd = new ControlLibs.ButtonEx.ButtonEx();
            this.btnModify = new ControlLibs.ButtonEx.ButtonEx();
            this.btnDelete = new ControlLibs.ButtonEx.ButtonEx();
            ((System.ComponentModel.ISupportInitialize)(this.dgvList)).BeginInit();
            this.SuspendLayout();
            this.dgvList.AllowUserToAddRows = false;
            this.dgvList.AllowUserToDeleteRows = false;
            this.dgvList.Location = new System.Drawing.Point(8, 8);
            this.dgvList.Name = "dgvList";
            this.dgvList.ReadOnly = true;
            this.dgvList.RowHeadersVisible = false;
            this.dgvList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvList.MultiSelect = false;
            this.dgvList.Size = new System.Drawing.Size(544, 230);
            this.dgvList.SelectionChanged += new System.EventHandler(this.dgvList_SelectionChanged);
            this.lblName.AutoSize = true;
            this.lblName.Location = new System.Drawing.Point(8, 252);
            this.lblName.Text = "套餐名称：";
            this.txtName.Location = new System.Drawing.Point(72, 248);
            this.txtName.Size = new System.Drawing.Size(150, 21);
            this.lblFee.AutoSize = true;
            this.lblFee.Location = new System.Drawing.Point(236, 252);
            this.lblFee.Text = "价格：";
            this.txtFee.Location = new System.Drawing.Point(276, 248);
            this.txtFee.Size = new System.Drawing.Size(80, 21);
            this.chkScore.AutoSize = true;
            this.chkScore.Location = new System.Drawing.Point(372, 280);
            this.lblStore.AutoSize = true;
            this.lblStore.Location = new System.Drawing.Point(8, 282);
            this.lblStore.Text = "储值金额：";
            this.txtStore.Location = new System.Drawing.Point(72, 278);
            this.txtStore.Size = new System.Drawing.Size(150, 21);
            this.lblDiscount.AutoSize = true;
            this.lblDiscount.Location = new System.Drawing.Point(236, 282);
            this.lblDiscount.Text = "折扣：";
            this.txtDiscount.Location = new System.Drawing.Point(276, 278);
            this.txtDiscount.Size = new System.Drawing.Size(80, 21);
            this.chkScore.Text = "套餐内消费积分";
            this.btnAdd.Location = new System.Drawing.Point(312, 316);
            this.btnAdd.Size = new System.Drawing.Size(75, 23);
            this.btnAdd.Text = "新增";
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            this.btnModify.Location = new System.Drawing.Point(395, 316);
            this.btnModify.Size = new System.Drawing.Size(75, 23);
            this.btnModify.Text = "修改";
            this.btnModify.Click += new System.EventHandler(this.btnModify_Click);
            this.btnDelete.Location = new System.Drawing.Point(477, 316);
            this.btnDelete.Size = new System.Drawing.Size(75, 23);
            this.btnDelete.Text = "删除";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(560, 350);
            this.Controls.Add(this.dgvList);
            this.Controls.Add(this.lblName);
            this.Controls.Add(this.txtName);
            this.Controls.Add(this.lblFee);
            this.Controls.Add(this.txtFee);
            this.Controls.Add(this.lblStore);
            this.Controls.Add(this.txtStore);
            this.Controls.Add(this.lblDiscount);
            this.Controls.Add(this.txtDiscount);
            this.Controls.Add(this.chkScore);
            this.Controls.Add(this.btnAdd);
            this.Controls.Add(this.btnModify);
            this.Controls.Add(this.btnDelete);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmDiscountSuitList";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "折扣套餐设置";
            this.Load += new System.EventHandler(this.BindList);
            ((System.ComponentModel.ISupportInitialize)(this.dgvList)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private ControlLibs.DataGridViewEx.DataGridViewEx dgvList;
        private ControlLibs.LabelEx.LabelEx lblName;
        private ControlLibs.TextBoxEx.TextBoxEx txtName;
        private ControlLibs.LabelEx.LabelEx lblFee;
        private ControlLibs.NumberTextBoxEx.NumberTextBoxEx txtFee;
        private ControlLibs.LabelEx.LabelEx lblStore;
        private ControlLibs.NumberTextBoxEx.NumberTextBoxEx txtStore;
        private ControlLibs.LabelEx.LabelEx lblDiscount;
        private ControlLibs.NumberTextBoxEx.NumberTextBoxEx txtDiscount;
        private ControlLibs.CheckBoxEx.CheckBoxEx chkScore;
        private ControlLibs.ButtonEx.ButtonEx btnAdd;
        private ControlLibs.ButtonEx.ButtonEx btnModify;
        private ControlLibs.ButtonEx.ButtonEx btnDelete;
    }
}
