using Entity;

namespace DataProcess
{
    public class PloyDiscount : BaseProcess
    {
        /// <summary>
        /// 时段促销策略，无则PloyName为""
        /// </summary>
        public PloyDiscountInfo GetEnabledItem()
        {
            return GetItemBySql<PloyDiscountInfo>("select * from PloyDiscount where PloyName<>'' and IsEnabled=1 limit 1");
        }

        public PloyDiscountInfo[] GetList()
        {
            return GetListBySql<PloyDiscountInfo>("select * from PloyDiscount");
        }

        public bool Add(PloyDiscountInfo info)
        {
            return AddItem("PloyDiscount", info);
        }

        public bool Update(PloyDiscountInfo info)
        {
            return UpdateItem("PloyDiscount", info, "GID");
        }

        public bool Delete(string gid)
        {
            return GetDbUtility().ExecuteNonQuery("delete from PloyDiscount where GID={0}", gid) > 0;
        }

        // 启用/停用；只有一条策略生效，启用一条即停用其余
        public bool Enable(string gid)
        {
            return GetDbUtility().ExecuteNonQuery("update PloyDiscount set IsEnabled=case when GID={0} then 1-IsEnabled else 0 end", gid) > 0;
        }
    }
}
