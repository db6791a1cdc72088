using System;

namespace PublicEntity
{
    [Serializable]
    public class PublicSmsContentInfo
    {
        private PublicSmsAccountInfo _Account;
        private long _AccountID;
        private int _SendType;
        private string _SmsContent;
        private string _TargetNumber;
        public PublicSmsAccountInfo Account { get { return _Account; } set { _Account = value; } }
        public long AccountID { get { return _AccountID; } set { _AccountID = value; } }
        public int SendType { get { return _SendType; } set { _SendType = value; } }
        public string SmsContent { get { return _SmsContent; } set { _SmsContent = value; } }
        public string TargetNumber { get { return _TargetNumber; } set { _TargetNumber = value; } }
    }
}
