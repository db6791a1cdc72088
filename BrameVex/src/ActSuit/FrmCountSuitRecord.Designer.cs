namespace BrameVex.ActSuit
{
    partial class FrmCountSuitRecord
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
            this.dgvList = new ControlLibs.DataGridViewEx.DataGridViewEx();
            this.pnlTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvList)).BeginInit();
            this.SuspendLayout();
            this.pnlTop.Controls.Add(this.lblKey);
            this.pnlTop.Controls.Add(this.txtKey);
            this.pnlTop.Controls.Add(this.btnSearch);
            this.pnlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTop.Size = new System.Drawing.Size(800, 34);
            this.lblKey.AutoSize = true;
            this.lblKey.Location = new System.Drawing.Point(8, 11);
            this.lblKey.Text = "会员姓名/卡号/套餐名称：";
            this.txtKey.Location = new System.Drawing.Point(160, 7);
            this.txtKey.Size = new System.Drawing.Size(140, 21);
            this.btnSearch.Location = new System.Drawing.Point(308, 6);
            this.btnSearch.Size = new System.Drawing.Size(60, 23);
            this.btnSearch.Text = "检索";
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            this.dgvList.AllowUserToAddRows = false;
            this.dgvList.AllowUserToDeleteRows = false;
            this.dgvList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvList.Name = "dgvList";
            this.dgvList.ReadOnly = true;
            this.dgvList.RowHeadersVisible = false;
            this.dgvList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 600);
            this.Controls.Add(this.dgvList);
            this.Controls.Add(this.pnlTop);
            this.Name = "FrmCountSuitRecord";
            this.Text = "计次套餐列表";
            this.Load += new System.EventHandler(this.btnSearch_Click);
            this.pnlTop.ResumeLayout(false);
            this.pnlTop.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvList)).EndInit();
            this.ResumeLayout(false);
        }

        private ControlLibs.PanelEx.PanelEx pnlTop;
        private ControlLibs.LabelEx.LabelEx lblKey;
        private ControlLibs.TextBoxEx.TextBoxEx txtKey;
        private ControlLibs.ButtonEx.ButtonEx btnSearch;
        private ControlLibs.DataGridViewEx.DataGridViewEx dgvList;
    }
}
