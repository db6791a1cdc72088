namespace BrameVex.Member
{
    public partial class FrmMemberBirthSmsEdit : ControlLibs.BaseForm
    {
        private string memberName;
        private string _MobilePhone;
        private string _SmsContent;
        public string MobilePhone { get { return _MobilePhone; } }
        public string SmsContent { get { return _SmsContent; } }

        public FrmMemberBirthSmsEdit(string memberName, string mobilePhone, string smsContent)
        {
            InitializeComponent();
            this.memberName = memberName;
            this._MobilePhone = mobilePhone;
            this._SmsContent = smsContent;
        }
    }
}
