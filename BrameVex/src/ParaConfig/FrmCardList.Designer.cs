namespace BrameVex.ParaConfig
{
    partial class FrmCardList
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
            this.lblKey = new ControlLibs.LabelEx.LabelEx();
            this.txtKey = new ControlLibs.TextBoxEx.TextBoxEx();
            this.btnSearch = new ControlLibs.ButtonEx.ButtonEx();
            this.btnImport = new ControlLibs.ButtonEx.ButtonEx();
            this.dgvList = new ControlLibs.DataGridViewEx.DataGridViewEx();
            this.pnlTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvList)).BeginInit();
            this.SuspendLayout();
            this.pnlTop.Controls.Add(this.lblKey);
            this.pnlTop.Controls.Add(this.txtKey);
            this.pnlTop.Controls.Add(this.btnSearch);
            this.pnlTop.Controls.Add(this.btnImport);
            this.pnlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTop.Size = new System.Drawing.Size(800, 34);
            this.lblKey.AutoSize = true;
            this.lblKey.Location = new System.Drawing.Point(8, 11);
            this.lblKey.Text = "卡号：";
            this.txtKey.Location = new System.Drawing.Point(50, 7);
            this.txtKey.Size = new System.Drawing.Size(150, 21);
            this.btnSearch.Location = new System.Drawing.Point(210, 6);
            this.btnSearch.Size = new System.Drawing.Size(75, 23);
            this.btnSearch.Text = "查询";
            this.btnSearch.Click += new System.EventHandler(this.BindList);
            this.btnImport.Location = new System.Drawing.Point(295, 6);
            this.btnImport.Size = new System.Drawing.Size(100, 23);
            this.btnImport.Text = "从文件导入…";
            this.btnImport.Click += new System.EventHandler(this.btnImport_Click);
            this.dgvList.AllowUserToAddRows = false;
            this.dgvList.AllowUserToDeleteRows = false;
            this.dgvList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvList.MultiSelect = false;
            this.dgvList.ReadOnly = true;
            this.dgvList.RowHeadersVisible = false;
            this.dgvList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 600);
            this.Controls.Add(this.dgvList);
            this.Controls.Add(this.pnlTop);
            this.Name = "FrmCardList";
            this.Text = "会员卡管理";
            this.Load += new System.EventHandler(this.BindList);
            this.pnlTop.ResumeLayout(false);
            this.pnlTop.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvList)).EndInit();
            this.ResumeLayout(false);
        }

        private ControlLibs.PanelEx.PanelEx pnlTop;
        private ControlLibs.LabelEx.LabelEx lblKey;
        private ControlLibs.TextBoxEx.TextBoxEx txtKey;
        private ControlLibs.ButtonEx.ButtonEx btnSearch;
        private ControlLibs.ButtonEx.ButtonEx btnImport;
        private ControlLibs.DataGridViewEx.DataGridViewEx dgvList;
    }
}
