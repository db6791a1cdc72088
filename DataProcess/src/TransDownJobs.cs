using System;
using System.Data;
using Entity;

namespace DataProcess
{
    /// <summary>
    /// 下行任务：每个任务（GID, JobSql）在本地执行一次，并记入 TransDownJobs 直到服务器确认
    /// </summary>
    public class TransDownJobs : BaseProcess
    {
        /// <summary>
        /// 执行任务，每个返回 "GID:1"（成功）或 "GID:0"
        /// </summary>
        public string[] Execute(TransDownJobsInfo[] jobs)
        {
            DataTable dt = GetDataSet(jobs).Tables[0];
            string[] results = new string[dt.Rows.Count];
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                long gid = Convert.ToInt64(dt.Rows[i]["GID"]);
                string flag = "1";
                StartTrans();
                try
                {
                    // 已执行过的任务（上次回写失败）不再执行
                    if (Convert.ToInt64(GetDbUtility().ExecuteScalar("select count(*) from TransDownJobs where GID={0}", gid)) == 0)
                    {
                        GetDbUtility().ExecuteNonQuery(Convert.ToString(dt.Rows[i]["JobSql"]));
                        AddItem("TransDownJobs", jobs[i]);
                    }
                    CommitTrans();
                }
                catch (Exception)
                {
                    RollBackTrans();
                    flag = "0";
                }
                results[i] = gid.ToString() + ":" + flag;
            }
            return results;
        }

        public bool Delete(long gid)
        {
            return GetDbUtility().ExecuteNonQuery("delete from TransDownJobs where GID={0}", gid) > 0;
        }
    }
}
