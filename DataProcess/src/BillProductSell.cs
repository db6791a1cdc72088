using System;
using Entity;

namespace DataProcess
{
    public class BillProductSell : BaseProcess
    {
        public BillProductSellInfo[] GetList(string billID)
        {
            return GetListBySql<BillProductSellInfo>("select * from BillProductSell where BillID={0} order by rowid", billID);
        }

        public bool Add(BillProductSellInfo item)
        {
            return AddItem("BillProductSell", item);
        }

        public bool Update(BillProductSellInfo item)
        {
            return UpdateItem("BillProductSell", item, "GID");
        }

        public bool Delete(string gid)
        {
            return GetDbUtility().ExecuteNonQuery("delete from BillProductSell where GID={0}", gid) > 0;
        }

        public bool DeleteByBillID(string billID)
        {
            return GetDbUtility().ExecuteNonQuery("delete from BillProductSell where BillID={0}", billID) > 0;
        }

        /// <summary>
        /// 员工产品销售明细
        /// </summary>
        public BillProductSellInfo[] Search(DateTime start, DateTime end, string searchType, string searchKey, long shopID)
        {
            return ReportSearch<BillProductSellInfo>("select s.*, b.ShopName as ShopName, b.BillCode as BillCode, b.InputTime as CreateTime,"
                + " ifnull(p.ProductName, s.ProductName) as ProductName from BillProductSell s join BillMain b on b.GID=s.BillID"
                + " left join Product p on p.GID=s.ProductID where 1=1", "b.InputTime", "b.ShopName", "b.BillCode,,,s.StaffName",
                start, end, searchType, searchKey, shopID);
        }
    }
}
