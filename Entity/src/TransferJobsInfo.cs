using System;

namespace Entity
{
    [Serializable]
    public class TransferJobsInfo
    {
        private long _GID;
        public long GID { get { return _GID; } set { _GID = value; } }
    }
}
