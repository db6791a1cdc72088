using System;
using System.IO;
using System.Windows.Forms;
using DataProcess;

namespace BrameVex.CommForms
{
    /// <summary>
    /// A4单据的页眉页脚：写入BaseProcess.LoadRichPrintHeader/Footer读取的文件
    /// </summary>
    public partial class FrmRichDocumentPageConfig : ControlLibs.BaseForm
    {
        public FrmRichDocumentPageConfig()
        {
            InitializeComponent();
            this.txtHeader.Text = BaseProcess.LoadRichPrintHeader();
            this.txtFooter.Text = BaseProcess.LoadRichPrintFooter();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (!BaseProcess.WriteStringToFile(Path.Combine(Application.StartupPath, "RichPrintHeader.txt"), this.txtHeader.Text.Trim())
                || !BaseProcess.WriteStringToFile(Path.Combine(Application.StartupPath, "RichPrintFooter.txt"), this.txtFooter.Text.Trim()))
            {
                BaseProcess.Msg("保存页眉页脚失败！");
                return;
            }
            this.DialogResult = DialogResult.OK;
        }
    }
}
