namespace BrameVex.ProductDepot
{
    partial class FrmProductDocument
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
            this.lblDepot = new ControlLibs.LabelEx.LabelEx();
            this.cboDepot = new ControlLibs.ComboBoxEx.ComboBoxEx();
            this.lblTarget = new ControlLibs.LabelEx.LabelEx();
            this.cboTarget = new ControlLibs.ComboBoxEx.ComboBoxEx();
            this.lblMain = new ControlLibs.LabelEx.LabelEx();
            this.cboMain = new ControlLibs.ComboBoxEx.ComboBoxEx();
            this.lblMainAmt = new ControlLibs.LabelEx.LabelEx();
            this.txtMainAmt = new ControlLibs.TextBoxEx.TextBoxEx();
            this.lblKey = new ControlLibs.LabelEx.LabelEx();
            this.txtKey = new ControlLibs.TextBoxEx.TextBoxEx();
            this.lblRemark = new ControlLibs.LabelEx.LabelEx();
            this.txtRemark = new ControlLibs.TextBoxEx.TextBoxEx();
            this.dgvList = new ControlLibs.DataGridViewEx.DataGridViewEx();
            this.pnlBottom = new ControlLibs.PanelEx.PanelEx();
            this.btnSave = new ControlLibs.ButtonEx.ButtonEx();
            this.btnCancel = new ControlLibs.ButtonEx.ButtonEx();
            this.pnlTop.SuspendLayout();
            this.pnlBottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvList)).BeginInit();
            this.SuspendLayout();
            this.pnlTop.Controls.Add(this.lblDepot);
            this.pnlTop.Controls.Add(this.cboDepot);
            this.pnlTop.Controls.Add(this.lblTarget);
            this.pnlTop.Controls.Add(this.cboTarget);
            this.pnlTop.Controls.Add(this.lblMain);
            this.pnlTop.Controls.Add(this.cboMain);
            this.pnlTop.Controls.Add(this.lblMainAmt);
            this.pnlTop.Controls.Add(this.txtMainAmt);
            this.pnlTop.Controls.Add(this.lblKey);
            this.pnlTop.Controls.Add(this.txtKey);
            this.pnlTop.Controls.Add(this.lblRemark);
            this.pnlTop.Controls.Add(this.txtRemark);
            this.pnlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTop.Size = new System.Drawing.Size(700, 64);
            this.lblDepot.AutoSize = true;
            this.lblDepot.Location = new System.Drawing.Point(8, 12);
            this.lblDepot.Text = "仓库：";
            this.cboDepot.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboDepot.Location = new System.Drawing.Point(72, 8);
            this.cboDepot.Size = new System.Drawing.Size(120, 20);
            this.cboDepot.SelectedIndexChanged += new System.EventHandler(this.cboDepot_SelectedIndexChanged);
            this.lblTarget.AutoSize = true;
            this.lblTarget.Location = new System.Drawing.Point(204, 12);
            this.cboTarget.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboTarget.Location = new System.Drawing.Point(272, 8);
            this.cboTarget.Size = new System.Drawing.Size(140, 20);
            this.lblMain.AutoSize = true;
            this.lblMain.Location = new System.Drawing.Point(204, 12);
            this.cboMain.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboMain.Location = new System.Drawing.Point(272, 8);
            this.cboMain.Size = new System.Drawing.Size(140, 20);
            this.lblMainAmt.AutoSize = true;
            this.lblMainAmt.Location = new System.Drawing.Point(424, 12);
            this.lblMainAmt.Text = "数量：";
            this.txtMainAmt.Location = new System.Drawing.Point(468, 8);
            this.txtMainAmt.Size = new System.Drawing.Size(60, 21);
            this.lblKey.AutoSize = true;
            this.lblKey.Location = new System.Drawing.Point(8, 40);
            this.lblKey.Text = "商品检索：";
            this.txtKey.Location = new System.Drawing.Point(72, 36);
            this.txtKey.Size = new System.Drawing.Size(120, 21);
            this.txtKey.TextChanged += new System.EventHandler(this.txtKey_TextChanged);
            this.lblRemark.AutoSize = true;
            this.lblRemark.Location = new System.Drawing.Point(204, 40);
            this.lblRemark.Text = "备注：";
            this.txtRemark.Location = new System.Drawing.Point(272, 36);
            this.txtRemark.Size = new System.Drawing.Size(256, 21);
            this.dgvList.AllowUserToAddRows = false;
            this.dgvList.AllowUserToDeleteRows = false;
            this.dgvList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvList.Name = "dgvList";
            this.dgvList.RowHeadersVisible = false;
            this.pnlBottom.Controls.Add(this.btnSave);
            this.pnlBottom.Controls.Add(this.btnCancel);
            this.pnlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlBottom.Size = new System.Drawing.Size(700, 36);
            this.btnSave.Location = new System.Drawing.Point(528, 6);
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.Text = "保存";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            this.btnCancel.Location = new System.Drawing.Point(612, 6);
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.Text = "取消";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(700, 480);
            this.Controls.Add(this.dgvList);
            this.Controls.Add(this.pnlTop);
            this.Controls.Add(this.pnlBottom);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Load += new System.EventHandler(this.FrmProductDocument_Load);
            this.pnlTop.ResumeLayout(false);
            this.pnlTop.PerformLayout();
            this.pnlBottom.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvList)).EndInit();
            this.ResumeLayout(false);
        }

        private ControlLibs.PanelEx.PanelEx pnlTop;
        private ControlLibs.LabelEx.LabelEx lblDepot;
        private ControlLibs.ComboBoxEx.ComboBoxEx cboDepot;
        private ControlLibs.LabelEx.LabelEx lblTarget;
        private ControlLibs.ComboBoxEx.ComboBoxEx cboTarget;
        private ControlLibs.LabelEx.LabelEx lblMain;
        private ControlLibs.ComboBoxEx.ComboBoxEx cboMain;
        private ControlLibs.LabelEx.LabelEx lblMainAmt;
        private ControlLibs.TextBoxEx.TextBoxEx txtMainAmt;
        private ControlLibs.LabelEx.LabelEx lblKey;
        private ControlLibs.TextBoxEx.TextBoxEx txtKey;
        private ControlLibs.LabelEx.LabelEx lblRemark;
        private ControlLibs.TextBoxEx.TextBoxEx txtRemark;
        private ControlLibs.DataGridViewEx.DataGridViewEx dgvList;
        private ControlLibs.PanelEx.PanelEx pnlBottom;
        private ControlLibs.ButtonEx.ButtonEx btnSave;
        private ControlLibs.ButtonEx.ButtonEx btnCancel;
    }
}
