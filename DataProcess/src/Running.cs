using Entity;

namespace DataProcess
{
    /// <summary>
    /// 水牌：Status 0 空闲，其他为服务中
    /// </summary>
    public class Running : BaseProcess
    {
        public RunningInfo[] GetList()
        {
            return GetListBySql<RunningInfo>("select r.*, ifnull(s.StaffName,'') as StaffName,"
                + " case r.Status when 0 then '空闲' else '服务中' end as StatusName"
                + " from Running r left join Staff s on s.GID=r.StaffID order by r.RunningCode");
        }

        public bool Delete(string gid)
        {
            return GetDbUtility().ExecuteNonQuery("delete from Running where GID={0}", gid) > 0;
        }

        /// <summary>
        /// 设置员工的工作状态，0为空闲
        /// </summary>
        public bool SetStatus(string staffID, int status)
        {
            return GetDbUtility().ExecuteNonQuery("update Running set Status={1} where StaffID={0}", staffID, status) > 0;
        }

        public bool Add(RunningInfo item)
        {
            return AddItem("Running", item);
        }
    }
}
