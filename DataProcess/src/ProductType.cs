using Entity;

namespace DataProcess
{
    public class ProductType : BaseProcess
    {
        public ProductTypeInfo[] GetList()
        {
            return GetListBySql<ProductTypeInfo>("select * from ProductType order by TypeName");
        }

        public bool Add(ProductTypeInfo item)
        {
            return AddItem("ProductType", item);
        }

        public bool Update(ProductTypeInfo item)
        {
            // 产品按类型名称归类，改名时一并改过去
            GetDbUtility().ExecuteNonQuery("update Product set TypeName={0} where TypeName=(select TypeName from ProductType where GID={1})", item.TypeName, item.GID);
            return UpdateItem("ProductType", item, "GID");
        }

        public bool Delete(string gid)
        {
            return GetDbUtility().ExecuteNonQuery("delete from ProductType where GID={0}", gid) > 0;
        }
    }
}
