using Entity;

namespace DataProcess
{
    public class ProductProvider : BaseProcess
    {
        public ProductProviderInfo[] GetList()
        {
            return GetListBySql<ProductProviderInfo>("select * from ProductProvider order by ProviderName");
        }

        public bool Add(ProductProviderInfo item)
        {
            return AddItem("ProductProvider", item);
        }

        public bool Update(ProductProviderInfo item)
        {
            return UpdateItem("ProductProvider", item, "GID");
        }

        public bool Delete(string gid)
        {
            return GetDbUtility().ExecuteNonQuery("delete from ProductProvider where GID={0}", gid) > 0;
        }
    }
}
