using Entity;

namespace DataProcess
{
    public class PloyStore : BaseProcess
    {
        /// <summary>
        /// 存款金额够得上的启用策略中门槛最高的一条，无则GID为""
        /// </summary>
        public PloyStoreInfo GetEnabledItem(decimal amount)
        {
            return GetItemBySql<PloyStoreInfo>("select * from PloyStore where IsEnabled=1 and NeedStore<={0} order by NeedStore desc limit 1", amount);
        }

        public PloyStoreInfo[] GetList()
        {
            return GetListBySql<PloyStoreInfo>("select * from PloyStore order by NeedStore");
        }

        public bool Add(PloyStoreInfo info)
        {
            return AddItem("PloyStore", info);
        }

        public bool Update(PloyStoreInfo info)
        {
            return UpdateItem("PloyStore", info, "GID");
        }

        public bool Delete(string gid)
        {
            return GetDbUtility().ExecuteNonQuery("delete from PloyStore where GID={0}", gid) > 0;
        }

        // 启用/停用
        public bool Enable(string gid)
        {
            return GetDbUtility().ExecuteNonQuery("update PloyStore set IsEnabled=1-IsEnabled where GID={0}", gid) > 0;
        }
    }
}
