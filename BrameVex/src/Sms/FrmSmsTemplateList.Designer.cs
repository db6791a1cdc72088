namespace BrameVex.Sms
{
    partial class FrmSmsTemplateList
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
            this.lblType = new ControlLibs.LabelEx.LabelEx();
            this.cboType = new ControlLibs.ComboBoxEx.ComboBoxEx();
            this.txtContent = new ControlLibs.TextBoxEx.TextBoxEx();
            this.lblHint = new ControlLibs.LabelEx.LabelEx();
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
            this.dgvList.ReadOnly = true;
            this.dgvList.RowHeadersVisible = false;
            this.dgvList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvList.SelectionChanged += new System.EventHandler(this.dgvList_SelectionChanged);
            this.pnlEdit.Controls.Add(this.lblType);
            this.pnlEdit.Controls.Add(this.cboType);
            this.pnlEdit.Controls.Add(this.txtContent);
            this.pnlEdit.Controls.Add(this.lblHint);
            this.pnlEdit.Controls.Add(this.btnAdd);
            this.pnlEdit.Controls.Add(this.btnModify);
            this.pnlEdit.Controls.Add(this.btnDelete);
            this.pnlEdit.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlEdit.Size = new System.Drawing.Size(700, 120);
            this.lblType.AutoSize = true;
            this.lblType.Location = new System.Drawing.Point(8, 12);
            this.lblType.Text = "模板类型：";
            this.cboType.Location = new System.Drawing.Point(72, 8);
            this.cboType.Size = new System.Drawing.Size(150, 20);
            this.txtContent.Location = new System.Drawing.Point(8, 34);
            this.txtContent.Multiline = true;
            this.txtContent.Size = new System.Drawing.Size(500, 60);
            this.lblHint.AutoSize = true;
            this.lblHint.Location = new System.Drawing.Point(8, 100);
            this.lblHint.Text = "可用：[会员姓名][生日][消费项目][消费日期][套餐信息][消费金额][卡内余额][当前积分][会员卡号][性别]";
            this.btnAdd.Location = new System.Drawing.Point(520, 34);
            this.btnAdd.Size = new System.Drawing.Size(54, 23);
            this.btnAdd.Text = "添加";
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            this.btnModify.Location = new System.Drawing.Point(580, 34);
            this.btnModify.Size = new System.Drawing.Size(54, 23);
            this.btnModify.Text = "修改";
            this.btnModify.Click += new System.EventHandler(this.btnModify_Click);
            this.btnDelete.Location = new System.Drawing.Point(640, 34);
            this.btnDelete.Size = new System.Drawing.Size(54, 23);
            this.btnDelete.Text = "删除";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(700, 420);
            this.Controls.Add(this.dgvList);
            this.Controls.Add(this.pnlEdit);
            this.Name = "FrmSmsTemplateList";
            this.Text = "短信模板";
            this.Load += new System.EventHandler(this.FrmSmsTemplateList_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvList)).EndInit();
            this.pnlEdit.ResumeLayout(false);
            this.pnlEdit.PerformLayout();
            this.ResumeLayout(false);
        }

        private ControlLibs.DataGridViewEx.DataGridViewEx dgvList;
        private ControlLibs.PanelEx.PanelEx pnlEdit;
        private ControlLibs.LabelEx.LabelEx lblType;
        private ControlLibs.ComboBoxEx.ComboBoxEx cboType;
        private ControlLibs.TextBoxEx.TextBoxEx txtContent;
        private ControlLibs.LabelEx.LabelEx lblHint;
        private ControlLibs.ButtonEx.ButtonEx btnAdd;
        private ControlLibs.ButtonEx.ButtonEx btnModify;
        private ControlLibs.ButtonEx.ButtonEx btnDelete;
    }
}
