namespace BrameVex.CommForms
{
    partial class FrmPrint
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
            this.ppcView = new System.Windows.Forms.PrintPreviewControl();
            this.panelEx1 = new ControlLibs.PanelEx.PanelEx();
            this.btnPrint = new ControlLibs.ButtonEx.ButtonEx();
            this.btnClose = new ControlLibs.ButtonEx.ButtonEx();
            this.panelEx1.SuspendLayout();
            this.SuspendLayout();
            // 
            // ppcView
            // 
            this.ppcView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ppcView.Name = "ppcView";
            this.ppcView.TabIndex = 0;
            // 
            // panelEx1
            // 
            this.panelEx1.Controls.Add(this.btnPrint);
            this.panelEx1.Controls.Add(this.btnClose);
            this.panelEx1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(380, 40);
            this.panelEx1.TabIndex = 1;
            // 
            // btnPrint
            // 
            this.btnPrint.Location = new System.Drawing.Point(200, 8);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(75, 23);
            this.btnPrint.TabIndex = 0;
            this.btnPrint.Text = "打印";
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // btnClose
            // 
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.Location = new System.Drawing.Point(288, 8);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 1;
            this.btnClose.Text = "关闭";
            // 
            // FrmPrint
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(380, 560);
            this.Controls.Add(this.ppcView);
            this.Controls.Add(this.panelEx1);
            this.MinimizeBox = false;
            this.Name = "FrmPrint";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "小票打印";
            this.Shown += new System.EventHandler(this.FrmPrint_Shown);
            this.panelEx1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.PrintPreviewControl ppcView;
        private ControlLibs.PanelEx.PanelEx panelEx1;
        private ControlLibs.ButtonEx.ButtonEx btnPrint;
        private ControlLibs.ButtonEx.ButtonEx btnClose;
    }
}
