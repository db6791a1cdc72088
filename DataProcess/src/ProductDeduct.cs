using System.Data;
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

        /// <summary>
        /// 规则列表（带产品名称、员工等级名称）
        /// </summary>
        public DataSet GetList()
        {
            return GetDbUtility().ExecuteDataSet("select d.*, p.ProductName, g.GradeName from ProductDeduct d join Product p on p.GID=d.ProductID"
                + " join StaffGrade g on g.GID=d.StaffGradeID order by p.ProductName, g.GradeName");
        }

        public bool Add(ProductDeductInfo item)
        {
            return AddItem("ProductDeduct", item);
        }

        public bool Update(ProductDeductInfo item)
        {
            return UpdateItem("ProductDeduct", item, "GID");
        }

        public bool Delete(string gid)
        {
            return GetDbUtility().ExecuteNonQuery("delete from ProductDeduct where GID={0}", gid) > 0;
        }
    }
}
