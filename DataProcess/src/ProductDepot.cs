using Entity;

namespace DataProcess
{
    public class ProductDepot : BaseProcess
    {
        public ProductDepotInfo[] GetList()
        {
            return GetListBySql<ProductDepotInfo>("select * from ProductDepot order by IsDefault desc, DepotName");
        }
    }
}
