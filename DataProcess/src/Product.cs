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
    }
}
