using DataProcess;

namespace BrameVex.Sms
{
    /// <summary>
    /// 账户余额：本地绑定的短信账户、平台状态和队列中待发送、已发送的条数
    /// </summary>
    public partial class FrmSmsAccountInfo : ControlLibs.BaseForm
    {
        public FrmSmsAccountInfo()
        {
            InitializeComponent();
            string name = new SmsAccount().GetItem().AccountName;
            SmsContent sc = new SmsContent();
            this.lblInfo.Text = "短信账户：" + (name == "" ? "未绑定" : name) + "\r\n\r\n平台状态：" + (GBL_IsSmsConnected ? "联机" : "脱机")
                + "\r\n\r\n待发送：" + sc.Count(0) + " 条\r\n\r\n已发送：" + sc.Count(2) + " 条";
        }
    }
}
