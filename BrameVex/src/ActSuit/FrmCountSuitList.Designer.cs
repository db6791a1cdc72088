namespace BrameVex.ActSuit
{
    partial class FrmCountSuitList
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
            this.dgvProject = new ControlLibs.DataGridViewEx.DataGridViewEx();
            this.btnAdd = new ControlLibs.ButtonEx.ButtonEx();
            this.btnModify = new ControlLibs.ButtonEx.ButtonEx();
            this.btnDelete = new ControlLibs.ButtonEx.ButtonEx();
            ((System.ComponentModel.ISupportInitialize)(this.dgvList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvProject)).BeginInit();
            this.SuspendLayout();
            this.dgvList.AllowUserToAddRows = false;
            this.dgvList.AllowUserToDeleteRows = false;
            this.dgvList.Location = new System.Drawing.Point(8, 8);
            this.dgvList.Name = "dgvList";
            this.dgvList.ReadOnly = true;
            this.dgvList.RowHeadersVisible = false;
            this.dgvList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvList.MultiSelect = false;
            this.dgvList.Size = new System.Drawing.Size(604, 200);
            this.dgvList.SelectionChanged += new System.EventHandler(this.dgvList_SelectionChanged);
            this.lblName.AutoSize = true;
            this.lblName.Location = new System.Drawing.Point(8, 222);
            this.lblName.Text = "套餐名称：";
            this.txtName.Location = new System.Drawing.Point(72, 218);
            this.txtName.Size = new System.Drawing.Size(150, 21);
            this.lblFee.AutoSize = true;
            this.lblFee.Location = new System.Drawing.Point(236, 222);
            this.lblFee.Text = "价格：";
            this.txtFee.Location = new System.Drawing.Point(276, 218);
            this.txtFee.Size = new System.Drawing.Size(80, 21);
            this.chkScore.AutoSize = true;
            this.chkScore.Location = new System.Drawing.Point(372, 220);
            this.chkScore.Text = "套餐内消费积分";
            this.dgvProject.AllowUserToAddRows = false;
            this.dgvProject.AllowUserToDeleteRows = false;
            this.dgvProject.Location = new System.Drawing.Point(8, 248);
            this.dgvProject.Name = "dgvProject";
            this.dgvProject.RowHeadersVisible = false;
            this.dgvProject.Size = new System.Drawing.Size(604, 190);
            this.btnAdd.Location = new System.Drawing.Point(372, 448);
            this.btnAdd.Size = new System.Drawing.Size(75, 23);
            this.btnAdd.Text = "新增";
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            this.btnModify.Location = new System.Drawing.Point(455, 448);
            this.btnModify.Size = new System.Drawing.Size(75, 23);
            this.btnModify.Text = "修改";
            this.btnModify.Click += new System.EventHandler(this.btnModify_Click);
            this.btnDelete.Location = new System.Drawing.Point(537, 448);
            this.btnDelete.Size = new System.Drawing.Size(75, 23);
            this.btnDelete.Text = "删除";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(620, 480);
            this.Controls.Add(this.dgvList);
            this.Controls.Add(this.lblName);
            this.Controls.Add(this.txtName);
            this.Controls.Add(this.lblFee);
            this.Controls.Add(this.txtFee);
            this.Controls.Add(this.chkScore);
            this.Controls.Add(this.dgvProject);
            this.Controls.Add(this.btnAdd);
            this.Controls.Add(this.btnModify);
            this.Controls.Add(this.btnDelete);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmCountSuitList";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "计次套餐设置";
            this.Load += new System.EventHandler(this.FrmCountSuitList_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvProject)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private ControlLibs.DataGridViewEx.DataGridViewEx dgvList;
        private ControlLibs.LabelEx.LabelEx lblName;
        private ControlLibs.TextBoxEx.TextBoxEx txtName;
        private ControlLibs.LabelEx.LabelEx lblFee;
        private ControlLibs.NumberTextBoxEx.NumberTextBoxEx txtFee;
        private ControlLibs.CheckBoxEx.CheckBoxEx chkScore;
        private ControlLibs.DataGridViewEx.DataGridViewEx dgvProject;
        private ControlLibs.ButtonEx.ButtonEx btnAdd;
        private ControlLibs.ButtonEx.ButtonEx btnModify;
        private ControlLibs.ButtonEx.ButtonEx btnDelete;
    }
}
