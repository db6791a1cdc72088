using System;

namespace Entity
{
    [Serializable]
    public class TransDownJobsInfo
    {
        private long _GID;
        private string _JobSql;
        public long GID { get { return _GID; } set { _GID = value; } }
        public string JobSql { get { return _JobSql; } set { _JobSql = value; } }
    }
}
