using System;

namespace Entity
{
    public class SmsContentInfo
    {
        private string _GID;
        private string _MemberID;
        private string _TargetNumber;
        private string _SmsContent;
        private int _SmsType;
        private int _Status;
        private int _SendType;
        private DateTime _PlatSendTime;
        public string GID { get { return _GID; } set { _GID = value; } }
        public string MemberID { get { return _MemberID; } set { _MemberID = value; } }
        public string TargetNumber { get { return _TargetNumber; } set { _TargetNumber = value; } }
        public string SmsContent { get { return _SmsContent; } set { _SmsContent = value; } }
        public int SmsType { get { return _SmsType; } set { _SmsType = value; } }
        public int Status { get { return _Status; } set { _Status = value; } }
        public int SendType { get { return _SendType; } set { _SendType = value; } }
        public DateTime PlatSendTime { get { return _PlatSendTime; } set { _PlatSendTime = value; } }
    }
}
