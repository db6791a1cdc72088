namespace BrameVex.ParaConfig
{
    partial class FrmStaffMove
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
            this.lblStaff = new ControlLibs.LabelEx.LabelEx();
            this.lblShop = new ControlLibs.LabelEx.LabelEx();
            this.cboShop = new ControlLibs.ComboBoxEx.ComboBoxEx();
            this.btnSave = new ControlLibs.ButtonEx.ButtonEx();
            this.btnCancel = new ControlLibs.ButtonEx.ButtonEx();
            this.SuspendLayout();
            this.lblStaff.AutoSize = true;
            this.lblStaff.Location = new System.Drawing.Point(13, 15);
            this.lblStaff.Name = "lblStaff";
            this.lblStaff.TabIndex = 0;
            this.lblStaff.Text = "";
            this.lblShop.AutoSize = true;
            this.lblShop.Location = new System.Drawing.Point(13, 45);
            this.lblShop.Name = "lblShop";
            this.lblShop.TabIndex = 1;
            this.lblShop.Text = "调入店：";
            this.cboShop.Location = new System.Drawing.Point(73, 40);
            this.cboShop.Name = "cboShop";
            this.cboShop.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboShop.Size = new System.Drawing.Size(200, 20);
            this.cboShop.TabIndex = 2;
            this.btnSave.Location = new System.Drawing.Point(119, 80);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.TabIndex = 3;
            this.btnSave.Text = "保存&S";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            this.btnCancel.Location = new System.Drawing.Point(200, 80);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 4;
            this.btnCancel.Text = "取消&C";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            this.AcceptButton = this.btnSave;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(290, 115);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.cboShop);
            this.Controls.Add(this.lblShop);
            this.Controls.Add(this.lblStaff);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmStaffMove";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "员工调店";
            this.Load += new System.EventHandler(this.FrmStaffMove_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private ControlLibs.LabelEx.LabelEx lblStaff;
        private ControlLibs.LabelEx.LabelEx lblShop;
        private ControlLibs.ComboBoxEx.ComboBoxEx cboShop;
        private ControlLibs.ButtonEx.ButtonEx btnSave;
        private ControlLibs.ButtonEx.ButtonEx btnCancel;
    }
}
