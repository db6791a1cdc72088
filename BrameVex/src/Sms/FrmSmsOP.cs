using System;
using System.Windows.Forms;
using DataProcess;
using FuncUtility;

namespace BrameVex.Sms
{
    /// <summary>
    /// 短信发送：一个号码一条短信，加入待发队列
    /// </summary>
    public partial class FrmSmsOP : ControlLibs.BaseForm
    {
        public FrmSmsOP()
        {
            InitializeComponent();
        }

        private void btnSend_Click(object sender, EventArgs e)
        {
            string number = this.txtNumber.Text.Trim();
            if (!Utils.IsValidMobile(number))
            {
                BaseProcess.Msg("请输入正确的手机号码");
                return;
            }
            if (this.txtContent.Text.Trim() == "")
            {
                BaseProcess.Msg("请输入短信内容");
                return;
            }
            if (new SmsContent().Queue(new DataProcess.Member().GetItemByMobile(number).GID, number, this.txtContent.Text.Trim()))
            {
                BaseProcess.Msg("短信已加入发送队列");
                this.DialogResult = DialogResult.OK;
            }
        }
    }
}
