using Entity;

namespace DataProcess
{
    public class Product : BaseProcess
    {
        public ProductInfo GetItem(string gid)
        {
            return GetItemBySql<ProductInfo>("select * from Product where GID={0}", gid);
        }

        public ProductInfo GetItemByProductCode(string productCode)
        {
            return GetItemBySql<ProductInfo>("select * from Product where ProductCode={0}", productCode);
        }

        public ProductInfo[] GetList(string typeID)
        {
            return GetList(typeID, "");
        }

        /// <summary>
        /// typeID为""时不限类别；key按编号、名称、拼音模糊匹配
        /// </summary>
        public ProductInfo[] GetList(string typeID, string key)
        {
            return GetListBySql<ProductInfo>("select * from Product where ({0}='' or TypeName=(select TypeName from ProductType where GID={0}))"
                + " and ({1}='' or ProductCode like {2} or ProductName like {2} or PinYin like {2}) order by ProductCode",
                typeID, key, "%" + key + "%");
        }

        public bool Delete(string gid)
        {
            return GetDbUtility().ExecuteNonQuery("delete from Product where GID={0}", gid) > 0;
        }

        public bool Add(ProductInfo item)
        {
            return AddItem("Product", item);
        }

        public bool Update(ProductInfo item)
        {
            return UpdateItem("Product", item, "GID");
        }

        /// <summary>
        /// 设置积分比例；失败时抛出异常（调用方在事务中回滚）
        /// </summary>
        public void UpdateScale(string gid, decimal scale)
        {
            if (GetDbUtility().ExecuteNonQuery("update Product set ScoreScale={1} where GID={0}", gid, scale) == 0)
            {
                throw new System.InvalidOperationException("产品不存在：" + gid);
            }
        }

        /// <summary>
        /// 设置配送价格；失败时抛出异常（调用方在事务中回滚）
        /// </summary>
        public void UpdateSaleCost(string gid, decimal saleCost)
        {
            if (GetDbUtility().ExecuteNonQuery("update Product set SaleCost={1} where GID={0}", gid, saleCost) == 0)
            {
                throw new System.InvalidOperationException("产品不存在：" + gid);
            }
        }
    }
}
