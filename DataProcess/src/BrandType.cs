using Entity;

namespace DataProcess
{
    public class BrandType : BaseProcess
    {
        public BrandTypeInfo[] GetList()
        {
            return GetListBySql<BrandTypeInfo>("select * from BrandType order by TypeName");
        }
    }
}
