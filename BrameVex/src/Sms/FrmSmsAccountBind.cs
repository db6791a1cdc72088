using System;
using System.Windows.Forms;
using DataProcess;
using Entity;

namespace BrameVex.Sms
{
    /// <summary>
    /// 绑定账户：保存短信平台的账户名和密码（联网时由短信线程使用）
    /// </summary>
    public partial class FrmSmsAccountBind : ControlLibs.BaseForm
    {
        public FrmSmsAccountBind()
        {
            InitializeComponent();
            SmsAccountInfo sai = new SmsAccount().GetItem();
            this.txtName.Text = sai.AccountName;
            this.txtPass.Text = sai.AccountPass;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            SmsAccountInfo sai = new SmsAccountInfo();
            sai.AccountName = this.txtName.Text.Trim();
            sai.AccountPass = this.txtPass.Text;
            if (sai.AccountName == "")
            {
                BaseProcess.Msg("请输入账户名称");
                return;
            }
            if (new SmsAccount().Save(sai))
            {
                BaseProcess.Msg("短信账户绑定成功");
                this.DialogResult = DialogResult.OK;
            }
        }
    }
}
