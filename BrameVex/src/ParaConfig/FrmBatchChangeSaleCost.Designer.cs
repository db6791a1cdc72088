namespace BrameVex.ParaConfig
{
    partial class FrmBatchChangeSaleCost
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
            this.lblType = new ControlLibs.LabelEx.LabelEx();
            this.cboType = new ControlLibs.ComboBoxEx.ComboBoxEx();
            this.btnSearch = new ControlLibs.ButtonEx.ButtonEx();
            this.pnlBottom = new ControlLibs.PanelEx.PanelEx();
            this.lblNote = new ControlLibs.LabelEx.LabelEx();
            this.btnSave = new ControlLibs.ButtonEx.ButtonEx();
            this.dgvProduct = new ControlLibs.DataGridViewEx.DataGridViewEx();
            this.pnlTop.SuspendLayout();
            this.pnlBottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvProduct)).BeginInit();
            this.SuspendLayout();
            this.pnlTop.Controls.Add(this.btnSearch);
            this.pnlTop.Controls.Add(this.cboType);
            this.pnlTop.Controls.Add(this.lblType);
            this.pnlTop.Controls.Add(this.txtKey);
            this.pnlTop.Controls.Add(this.lblKey);
            this.pnlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTop.Location = new System.Drawing.Point(0, 0);
            this.pnlTop.Name = "pnlTop";
            this.pnlTop.Size = new System.Drawing.Size(520, 30);
            this.pnlTop.TabIndex = 0;
            this.lblKey.AutoSize = true;
            this.lblKey.Location = new System.Drawing.Point(8, 9);
            this.lblKey.Name = "lblKey";
            this.lblKey.TabIndex = 0;
            this.lblKey.Text = "检索：";
            this.txtKey.Location = new System.Drawing.Point(48, 4);
            this.txtKey.Name = "txtKey";
            this.txtKey.Size = new System.Drawing.Size(110, 21);
            this.txtKey.TabIndex = 1;
            this.lblType.AutoSize = true;
            this.lblType.Location = new System.Drawing.Point(166, 9);
            this.lblType.Name = "lblType";
            this.lblType.TabIndex = 2;
            this.lblType.Text = "类型：";
            this.cboType.Location = new System.Drawing.Point(206, 4);
            this.cboType.Name = "cboType";
            this.cboType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboType.Size = new System.Drawing.Size(120, 20);
            this.cboType.TabIndex = 3;
            this.btnSearch.Location = new System.Drawing.Point(334, 3);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(75, 23);
            this.btnSearch.TabIndex = 4;
            this.btnSearch.Text = "检索";
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            this.pnlBottom.Controls.Add(this.btnSave);
            this.pnlBottom.Controls.Add(this.lblNote);
            this.pnlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlBottom.Location = new System.Drawing.Point(0, 0);
            this.pnlBottom.Name = "pnlBottom";
            this.pnlBottom.Size = new System.Drawing.Size(520, 32);
            this.pnlBottom.TabIndex = 1;
            this.lblNote.AutoSize = true;
            this.lblNote.Location = new System.Drawing.Point(8, 10);
            this.lblNote.Name = "lblNote";
            this.lblNote.TabIndex = 0;
            this.lblNote.Text = "在“配送价格”列直接修改后保存";
            this.btnSave.Location = new System.Drawing.Point(248, 4);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.TabIndex = 1;
            this.btnSave.Text = "保存";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            this.dgvProduct.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvProduct.Name = "dgvProduct";
            this.dgvProduct.AllowUserToAddRows = false;
            this.dgvProduct.AllowUserToDeleteRows = false;
            this.dgvProduct.AllowUserToResizeRows = false;
            this.dgvProduct.MultiSelect = false;
            this.dgvProduct.RowHeadersVisible = false;
            this.dgvProduct.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dgvProduct.TabIndex = 2;
            this.dgvProduct.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.dgvProduct_DataError);
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(520, 380);
            this.Controls.Add(this.dgvProduct);
            this.Controls.Add(this.pnlBottom);
            this.Controls.Add(this.pnlTop);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.ShowInTaskbar = false;
            this.Name = "FrmBatchChangeSaleCost";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "配送价格批量修改";
            this.Load += new System.EventHandler(this.FrmBatchChangeSaleCost_Load);
            this.pnlTop.ResumeLayout(false);
            this.pnlTop.PerformLayout();
            this.pnlBottom.ResumeLayout(false);
            this.pnlBottom.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvProduct)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private ControlLibs.PanelEx.PanelEx pnlTop;
        private ControlLibs.LabelEx.LabelEx lblKey;
        private ControlLibs.TextBoxEx.TextBoxEx txtKey;
        private ControlLibs.LabelEx.LabelEx lblType;
        private ControlLibs.ComboBoxEx.ComboBoxEx cboType;
        private ControlLibs.ButtonEx.ButtonEx btnSearch;
        private ControlLibs.PanelEx.PanelEx pnlBottom;
        private ControlLibs.LabelEx.LabelEx lblNote;
        private ControlLibs.ButtonEx.ButtonEx btnSave;
        private ControlLibs.DataGridViewEx.DataGridViewEx dgvProduct;
    }
}
