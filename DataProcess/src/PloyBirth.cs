using Entity;

namespace DataProcess
{
    public class PloyBirth : BaseProcess
    {
        /// <summary>
        /// 启用的生日策略，无则PloyName为""
        /// </summary>
        public PloyBirthInfo GetEnabledItem()
        {
            return GetItemBySql<PloyBirthInfo>("select * from PloyBirth where PloyName<>'' and IsEnabled=1 limit 1");
        }

        public PloyBirthInfo[] GetList()
        {
            return GetListBySql<PloyBirthInfo>("select * from PloyBirth");
        }

        public bool Add(PloyBirthInfo info)
        {
            return AddItem("PloyBirth", info);
        }

        public bool Update(PloyBirthInfo info)
        {
            return UpdateItem("PloyBirth", info, "GID");
        }

        public bool Delete(string gid)
        {
            return GetDbUtility().ExecuteNonQuery("delete from PloyBirth where GID={0}", gid) > 0;
        }

        // 启用/停用；只有一条策略生效，启用一条即停用其余
        public bool Enable(string gid)
        {
            return GetDbUtility().ExecuteNonQuery("update PloyBirth set IsEnabled=case when GID={0} then 1-IsEnabled else 0 end", gid) > 0;
        }
    }
}
