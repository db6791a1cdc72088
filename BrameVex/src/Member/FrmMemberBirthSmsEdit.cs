using System;
using System.Windows.Forms;

namespace BrameVex.Member
{
    /// <summary>
    /// 编辑一条生日短信的号码和内容
    /// </summary>
    public partial class FrmMemberBirthSmsEdit : ControlLibs.BaseForm
    {
        private string _MobilePhone;
        private string _SmsContent;
        public string MobilePhone { get { return _MobilePhone; } }
        public string SmsContent { get { return _SmsContent; } }

        public FrmMemberBirthSmsEdit(string memberName, string mobilePhone, string smsContent)
        {
            InitializeComponent();
            this.lblInfo.Text = "会员：" + memberName;
            this.txtMobilePhone.Text = mobilePhone;
            this.txtSmsContent.Text = smsContent;
            this._MobilePhone = mobilePhone;
            this._SmsContent = smsContent;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            this._MobilePhone = this.txtMobilePhone.Text.Trim();
            this._SmsContent = this.txtSmsContent.Text.Trim();
            this.DialogResult = DialogResult.OK;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }
    }
}
