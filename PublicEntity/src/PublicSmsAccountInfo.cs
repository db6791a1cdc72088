using System;

namespace PublicEntity
{
    [Serializable]
    public class PublicSmsAccountInfo
    {
        private string _AccountName;
        private string _AccountPass;
        private long _ID;
        public string AccountName { get { return _AccountName; } set { _AccountName = value; } }
        public string AccountPass { get { return _AccountPass; } set { _AccountPass = value; } }
        public long ID { get { return _ID; } set { _ID = value; } }
    }
}
