using Entity;

namespace DataProcess
{
    public class ProductDeduct : BaseProcess
    {
        /// <summary>
        /// 员工级别对产品的提成规则（注意参数顺序：级别在前），无则GID为""
        /// </summary>
        public ProductDeductInfo GetItem(string staffGradeID, string productID)
        {
            return GetItemBySql<ProductDeductInfo>("select * from ProductDeduct where StaffGradeID={0} and ProductID={1}", staffGradeID, productID);
        }
    }
}
