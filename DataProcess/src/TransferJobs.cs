using System;
using Entity;

namespace DataProcess
{
    /// <summary>
    /// 上行任务：Status 0 待传，1 传输中，2 成功，3 失败
    /// </summary>
    public class TransferJobs : BaseProcess
    {
        public TransferJobsInfo[] GetNextJobs()
        {
            return GetListBySql<TransferJobsInfo>("select * from TransferJobs where Status=0 order by GID limit 50");
        }

        /// <summary>
        /// 传输中超过10分钟的任务重新置为待传
        /// </summary>
        public void ResetJobs()
        {
            GetDbUtility().ExecuteNonQuery("update TransferJobs set Status=0 where Status=1 and PrepareTime<{0}", DateTime.Now.AddMinutes(-10));
        }

        public bool SetPrepare(long gid)
        {
            return GetDbUtility().ExecuteNonQuery("update TransferJobs set Status=1, PrepareTime={1} where GID={0}", gid, DateTime.Now) > 0;
        }

        public bool SetSuccess(long gid)
        {
            return SetStatus(gid, 2);
        }

        public bool SetFailed(long gid)
        {
            return SetStatus(gid, 3);
        }

        private bool SetStatus(long gid, int status)
        {
            return GetDbUtility().ExecuteNonQuery("update TransferJobs set Status={1} where GID={0}", gid, status) > 0;
        }
    }
}
