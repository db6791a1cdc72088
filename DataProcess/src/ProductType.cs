using Entity;

namespace DataProcess
{
    public class ProductType : BaseProcess
    {
        public ProductTypeInfo[] GetList()
        {
            return GetListBySql<ProductTypeInfo>("select * from ProductType order by TypeName");
        }
    }
}
