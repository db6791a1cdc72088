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

        /// <summary>
        /// 一个产品（或项目，按其GID）的各等级折扣
        /// </summary>
        public ProductDiscountInfo[] GetList(string productID)
        {
            return GetListBySql<ProductDiscountInfo>("select d.*, g.GradeName from ProductDiscount d join MemberGrade g on g.GID=d.GradeID where d.ProductID={0} order by g.GradeName", productID);
        }

        public bool Add(ProductDiscountInfo item)
        {
            return AddItem("ProductDiscount", item);
        }

        public bool Update(ProductDiscountInfo item)
        {
            return GetDbUtility().ExecuteNonQuery("update ProductDiscount set Scale={0} where ProductID={1} and GradeID={2}", item.Scale, item.ProductID, item.GradeID) > 0;
        }

        public bool Delete(string productID, string gradeID)
        {
            return GetDbUtility().ExecuteNonQuery("delete from ProductDiscount where ProductID={0} and GradeID={1}", productID, gradeID) > 0;
        }
    }
}
