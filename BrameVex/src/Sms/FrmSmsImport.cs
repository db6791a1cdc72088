using System;
using System.IO;
using System.Windows.Forms;
using DataProcess;
using FuncUtility;

namespace BrameVex.Sms
{
    /// <summary>
    /// 批量导入：从文本文件读号码（每行一个），同一内容加入有效手机号的待发队列
    /// </summary>
    public partial class FrmSmsImport : ControlLibs.BaseForm
    {
        public FrmSmsImport()
        {
            InitializeComponent();
        }

        private void btnOpen_Click(object sender, EventArgs e)
        {
            OpenFileDialog ofd = new OpenFileDialog();
            ofd.Filter = "文本文件|*.txt|所有文件|*.*";
            if (ofd.ShowDialog(this) == DialogResult.OK)
            {
                this.txtFile.Text = ofd.FileName;
            }
        }

        private void btnSend_Click(object sender, EventArgs e)
        {
            string text = this.txtContent.Text.Trim();
            if (!File.Exists(this.txtFile.Text) || text == "")
            {
                BaseProcess.Msg("请选择号码文件并输入短信内容");
                return;
            }
            string[] lines = File.ReadAllLines(this.txtFile.Text);
            SmsContent sc = new SmsContent();
            int ok = 0, bad = 0;
            foreach (string line in lines)
            {
                string number = line.Trim();
                if (Utils.IsValidMobile(number) && sc.Queue("", number, text))
                {
                    ok++;
                }
                else if (number != "")
                {
                    bad++;
                }
            }
            BaseProcess.Msg("已加入发送队列" + ok + "条，无效号码" + bad + "个");
            this.DialogResult = DialogResult.OK;
        }
    }
}
