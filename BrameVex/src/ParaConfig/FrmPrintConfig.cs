using System;
using System.Drawing.Printing;
using System.Windows.Forms;
using DataProcess;
using Entity;

namespace BrameVex.ParaConfig
{
    /// <summary>
    /// 小票打印设置：小票打印机（空为默认打印机），小票头、尾的文字（每行一行）
    /// </summary>
    public partial class FrmPrintConfig : ControlLibs.BaseForm
    {
        public FrmPrintConfig()
        {
            InitializeComponent();
            foreach (string name in PrinterSettings.InstalledPrinters)
            {
                this.cmbPrinter.Items.Add(name);
            }
            SoftConfigInfo sci = new SoftConfig().GetItem();
            this.cmbPrinter.Text = sci.PrinterName;
            this.txtHeader.Text = sci.PrintHeader;
            this.txtFooter.Text = sci.PrintFooter;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            SoftConfigInfo sci = new SoftConfigInfo();
            sci.PrinterName = this.cmbPrinter.Text.Trim();
            sci.PrintHeader = this.txtHeader.Text.Trim();
            sci.PrintFooter = this.txtFooter.Text.Trim();
            if (!new SoftConfig().Update(sci))
            {
                BaseProcess.Msg("保存失败，发生了系统错误！");
                return;
            }
            this.DialogResult = DialogResult.OK;
        }
    }
}
