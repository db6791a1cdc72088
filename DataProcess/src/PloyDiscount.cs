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
            return GetItemBySql<PloyDiscountInfo>("select * from PloyDiscount where PloyName<>'' limit 1");
        }
    }
}
