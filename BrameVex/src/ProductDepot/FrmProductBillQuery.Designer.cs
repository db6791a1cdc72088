namespace BrameVex.ProductDepot
{
    partial class FrmProductBillQuery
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
            this.lblDate = new ControlLibs.LabelEx.LabelEx();
            this.dtpStart = new ControlLibs.DateTimePickerEx.DateTimePickerEx();
            this.lblTo = new ControlLibs.LabelEx.LabelEx();
            this.dtpEnd = new ControlLibs.DateTimePickerEx.DateTimePickerEx();
            this.lblType = new ControlLibs.LabelEx.LabelEx();
            this.cboType = new ControlLibs.ComboBoxEx.ComboBoxEx();
            this.btnSearch = new ControlLibs.ButtonEx.ButtonEx();
            this.dgvList = new ControlLibs.DataGridViewEx.DataGridViewEx();
            this.dgvItems = new ControlLibs.DataGridViewEx.DataGridViewEx();
            this.pnlTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvItems)).BeginInit();
            this.SuspendLayout();
            this.pnlTop.Controls.Add(this.lblDate);
            this.pnlTop.Controls.Add(this.dtpStart);
            this.pnlTop.Controls.Add(this.lblTo);
            this.pnlTop.Controls.Add(this.dtpEnd);
            this.pnlTop.Controls.Add(this.lblType);
            this.pnlTop.Controls.Add(this.cboType);
            this.pnlTop.Controls.Add(this.btnSearch);
            this.pnlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTop.Name = "pnlTop";
            this.pnlTop.Size = new System.Drawing.Size(800, 34);
            this.pnlTop.TabIndex = 0;
            this.lblDate.AutoSize = true;
            this.lblDate.Location = new System.Drawing.Point(8, 11);
            this.lblDate.Text = "日期：";
            this.dtpStart.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpStart.Location = new System.Drawing.Point(70, 7);
            this.dtpStart.Size = new System.Drawing.Size(100, 21);
            this.dtpStart.ValueType = "start";
            this.lblTo.AutoSize = true;
            this.lblTo.Location = new System.Drawing.Point(174, 11);
            this.lblTo.Text = "至";
            this.dtpEnd.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpEnd.Location = new System.Drawing.Point(194, 7);
            this.dtpEnd.Size = new System.Drawing.Size(100, 21);
            this.dtpEnd.ValueType = "end";
            this.lblType.AutoSize = true;
            this.lblType.Location = new System.Drawing.Point(304, 11);
            this.lblType.Text = "类型：";
            this.cboType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboType.Location = new System.Drawing.Point(344, 7);
            this.cboType.Size = new System.Drawing.Size(80, 20);
            this.btnSearch.Location = new System.Drawing.Point(432, 6);
            this.btnSearch.Size = new System.Drawing.Size(60, 23);
            this.btnSearch.Text = "检索";
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            this.dgvList.AllowUserToAddRows = false;
            this.dgvList.AllowUserToDeleteRows = false;
            this.dgvList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvList.MultiSelect = false;
            this.dgvList.Name = "dgvList";
            this.dgvList.ReadOnly = true;
            this.dgvList.RowHeadersVisible = false;
            this.dgvList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvList.SelectionChanged += new System.EventHandler(this.dgvList_SelectionChanged);
            this.dgvItems.AllowUserToAddRows = false;
            this.dgvItems.AllowUserToDeleteRows = false;
            this.dgvItems.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.dgvItems.Name = "dgvItems";
            this.dgvItems.ReadOnly = true;
            this.dgvItems.RowHeadersVisible = false;
            this.dgvItems.Size = new System.Drawing.Size(800, 160);
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 600);
            this.Controls.Add(this.dgvList);
            this.Controls.Add(this.dgvItems);
            this.Controls.Add(this.pnlTop);
            this.Name = "FrmProductBillQuery";
            this.Text = "单据审核";
            this.Load += new System.EventHandler(this.btnSearch_Click);
            this.pnlTop.ResumeLayout(false);
            this.pnlTop.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvItems)).EndInit();
            this.ResumeLayout(false);
        }

        private ControlLibs.PanelEx.PanelEx pnlTop;
        private ControlLibs.LabelEx.LabelEx lblDate;
        private ControlLibs.DateTimePickerEx.DateTimePickerEx dtpStart;
        private ControlLibs.LabelEx.LabelEx lblTo;
        private ControlLibs.DateTimePickerEx.DateTimePickerEx dtpEnd;
        private ControlLibs.LabelEx.LabelEx lblType;
        private ControlLibs.ComboBoxEx.ComboBoxEx cboType;
        private ControlLibs.ButtonEx.ButtonEx btnSearch;
        private ControlLibs.DataGridViewEx.DataGridViewEx dgvList;
        private ControlLibs.DataGridViewEx.DataGridViewEx dgvItems;
    }
}
