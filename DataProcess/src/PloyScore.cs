using Entity;

namespace DataProcess
{
    public class PloyScore : BaseProcess
    {
        /// <summary>
        /// 积分策略，无则PloyName为""
        /// </summary>
        public PloyScoreInfo GetEnabledItem()
        {
            return GetItemBySql<PloyScoreInfo>("select * from PloyScore where PloyName<>'' and IsEnabled=1 limit 1");
        }

        public PloyScoreInfo[] GetList()
        {
            return GetListBySql<PloyScoreInfo>("select * from PloyScore");
        }

        public bool Add(PloyScoreInfo info)
        {
            return AddItem("PloyScore", info);
        }

        public bool Update(PloyScoreInfo info)
        {
            return UpdateItem("PloyScore", info, "GID");
        }

        public bool Delete(string gid)
        {
            return GetDbUtility().ExecuteNonQuery("delete from PloyScore where GID={0}", gid) > 0;
        }

        // 启用/停用；只有一条策略生效，启用一条即停用其余
        public bool Enable(string gid)
        {
            return GetDbUtility().ExecuteNonQuery("update PloyScore set IsEnabled=case when GID={0} then 1-IsEnabled else 0 end", gid) > 0;
        }
    }
}
