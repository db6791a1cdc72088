using Entity;

namespace DataProcess
{
    public class ProductDiscount : BaseProcess
    {
        /// <summary>
        /// 会员等级对产品的价格（注意参数顺序：产品在前），无则GradeName为""
        /// </summary>
        public ProductDiscountInfo GetItem(string productID, string gradeID)
        {
            return GetItemBySql<ProductDiscountInfo>("select d.*, g.GradeName from ProductDiscount d join MemberGrade g on g.GID=d.GradeID where d.ProductID={0} and d.GradeID={1}", productID, gradeID);
        }
    }
}
