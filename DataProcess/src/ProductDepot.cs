using Entity;

namespace DataProcess
{
    public class ProductDepot : BaseProcess
    {
        public ProductDepotInfo[] GetList()
        {
            return GetListBySql<ProductDepotInfo>("select * from ProductDepot order by IsDefault desc, DepotName");
        }

        public bool Add(ProductDepotInfo item)
        {
            return AddItem("ProductDepot", item) && ClearDefault(item);
        }

        public bool Update(ProductDepotInfo item)
        {
            return UpdateItem("ProductDepot", item, "GID") && ClearDefault(item);
        }

        // 默认仓库只有一个
        private static bool ClearDefault(ProductDepotInfo item)
        {
            if (item.IsDefault == 1)
            {
                GetDbUtility().ExecuteNonQuery("update ProductDepot set IsDefault=0 where GID<>{0}", item.GID);
            }
            return true;
        }

        /// <summary>
        /// 删除仓库；仍有库存时不删，返回false
        /// </summary>
        public bool Delete(string gid)
        {
            if (System.Convert.ToInt64(GetDbUtility().ExecuteScalar("select count(*) from ProductBalance where DepotID={0} and Balance<>0", gid)) > 0)
            {
                return false;
            }
            GetDbUtility().ExecuteNonQuery("delete from ProductBalance where DepotID={0}", gid);
            return GetDbUtility().ExecuteNonQuery("delete from ProductDepot where GID={0}", gid) > 0;
        }
    }
}
