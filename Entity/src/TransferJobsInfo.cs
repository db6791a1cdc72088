using System;

namespace Entity
{
    [Serializable]
    public class TransferJobsInfo
    {
        private long _GID;
        private int _Status;
        private DateTime _PrepareTime;
        private string _JobSql;
        public long GID { get { return _GID; } set { _GID = value; } }
        public int Status { get { return _Status; } set { _Status = value; } }
        public DateTime PrepareTime { get { return _PrepareTime; } set { _PrepareTime = value; } }
        public string JobSql { get { return _JobSql; } set { _JobSql = value; } }
    }
}
