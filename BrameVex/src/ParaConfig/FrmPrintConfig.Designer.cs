namespace BrameVex.ParaConfig
{
    partial class FrmPrintConfig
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
            this.lblPrinter = new ControlLibs.LabelEx.LabelEx();
            this.lblHeader = new ControlLibs.LabelEx.LabelEx();
            this.lblFooter = new ControlLibs.LabelEx.LabelEx();
            this.cmbPrinter = new ControlLibs.ComboBoxEx.ComboBoxEx();
            this.txtHeader = new ControlLibs.TextBoxEx.TextBoxEx();
            this.txtFooter = new ControlLibs.TextBoxEx.TextBoxEx();
            this.btnSave = new ControlLibs.ButtonEx.ButtonEx();
            this.btnCancel = new ControlLibs.ButtonEx.ButtonEx();
            this.SuspendLayout();
            this.lblPrinter.AutoSize = true;
            this.lblPrinter.Location = new System.Drawing.Point(15, 20);
            this.lblPrinter.Text = "小票打印机：";
            this.lblHeader.AutoSize = true;
            this.lblHeader.Location = new System.Drawing.Point(15, 50);
            this.lblHeader.Text = "小票头：";
            this.lblFooter.AutoSize = true;
            this.lblFooter.Location = new System.Drawing.Point(15, 130);
            this.lblFooter.Text = "小票尾：";
            this.cmbPrinter.Location = new System.Drawing.Point(95, 16);
            this.cmbPrinter.Size = new System.Drawing.Size(240, 20);
            this.txtHeader.Location = new System.Drawing.Point(95, 46);
            this.txtHeader.AcceptsReturn = true;
            this.txtHeader.Multiline = true;
            this.txtHeader.Size = new System.Drawing.Size(240, 70);
            this.txtFooter.Location = new System.Drawing.Point(95, 126);
            this.txtFooter.AcceptsReturn = true;
            this.txtFooter.Multiline = true;
            this.txtFooter.Size = new System.Drawing.Size(240, 70);
            this.btnSave.Location = new System.Drawing.Point(179, 210);
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.Text = "保存";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(260, 210);
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.Text = "取消";
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(355, 248);
            this.Controls.Add(this.lblPrinter);
            this.Controls.Add(this.lblHeader);
            this.Controls.Add(this.lblFooter);
            this.Controls.Add(this.cmbPrinter);
            this.Controls.Add(this.txtHeader);
            this.Controls.Add(this.txtFooter);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmPrintConfig";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "小票打印设置";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private ControlLibs.LabelEx.LabelEx lblPrinter;
        private ControlLibs.LabelEx.LabelEx lblHeader;
        private ControlLibs.LabelEx.LabelEx lblFooter;
        private ControlLibs.ComboBoxEx.ComboBoxEx cmbPrinter;
        private ControlLibs.TextBoxEx.TextBoxEx txtHeader;
        private ControlLibs.TextBoxEx.TextBoxEx txtFooter;
        private ControlLibs.ButtonEx.ButtonEx btnSave;
        private ControlLibs.ButtonEx.ButtonEx btnCancel;
    }
}
