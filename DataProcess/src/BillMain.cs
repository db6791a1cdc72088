using System;
using System.Text.RegularExpressions;
using Entity;

namespace DataProcess
{
    public class BillMain : BaseProcess
    {
        private const string Select = "select b.*, case b.Status when 1 then '已结账' else '未结账' end as StatusName from BillMain b";

        public BillMainInfo GetItem(string gid)
        {
            return GetItemBySql<BillMainInfo>(Select + " where b.GID={0}", gid);
        }

        /// <summary>
        /// 新增挂单；开单时间、店名在此填写
        /// </summary>
        public bool Add(BillMainInfo bill)
        {
            bill.CreateTime = DateTime.Now;
            if (bill.InputTime == DateTime.MinValue)
            {
                bill.InputTime = bill.CreateTime;
            }
            if (string.IsNullOrEmpty(bill.ShopName))
            {
                bill.ShopName = CurrentShopName();
            }
            return AddItem("BillMain", bill);
        }

        public bool Update(BillMainInfo bill)
        {
            if (string.IsNullOrEmpty(bill.ShopName))
            {
                bill.ShopName = CurrentShopName();
            }
            return UpdateItem("BillMain", bill, "GID");
        }

        /// <summary>
        /// 结账：保存各项支付并置为已结账；已结账的单据返回false
        /// </summary>
        public bool CheckOut(BillMainInfo bill)
        {
            return GetDbUtility().ExecuteNonQuery("update BillMain set ActualPay={0}, CashPay={1}, CreditCardPay={2}, MemberCardPay={3}, CouponPay={4},"
                + " FreePay={5}, OverdraftPay={6}, ScorePay={7}, ConsumeScore={8}, CountSuitPay={9}, DiscountSuitPay={10}, Status=1, StatusName='已结账'"
                + " where GID={11} and Status<>1", bill.ActualPay, bill.CashPay, bill.CreditCardPay, bill.MemberCardPay, bill.CouponPay,
                bill.FreePay, bill.OverdraftPay, bill.ScorePay, bill.ConsumeScore, bill.CountSuitPay, bill.DiscountSuitPay, bill.GID) > 0;
        }

        /// <summary>
        /// 删除未结账单据
        /// </summary>
        public bool Delete(string gid)
        {
            return GetDbUtility().ExecuteNonQuery("delete from BillMain where GID={0} and Status<>1", gid) > 0;
        }

        /// <summary>
        /// 最近单据：statusText 所有业务单/已结账单据/未结账单据，topText 最近N条
        /// </summary>
        public BillMainInfo[] GetLast(string statusText, string topText, long softAccountID)
        {
            string sql = Select + " where " + ShopWhere("b.ShopName", 0);
            if (statusText == "已结账单据")
            {
                sql += " and b.Status=1";
            }
            else if (statusText == "未结账单据")
            {
                sql += " and b.Status<>1";
            }
            Match m = Regex.Match(topText ?? "", @"\d+");
            return GetListBySql<BillMainInfo>(sql + " order by b.CreateTime desc limit {1}", softAccountID, m.Success ? int.Parse(m.Value) : 10);
        }

        public BillMainInfo GetMemberUnCheckOutItem(string memberID)
        {
            return GetItemBySql<BillMainInfo>(Select + " where b.MemberID={0} and b.MemberID<>'' and b.Status<>1 order by b.CreateTime desc", memberID);
        }

        public long GetTodayCheckedOutBillCount()
        {
            return Convert.ToInt64(GetDbUtility().ExecuteScalar("select count(*) from BillMain where Status=1 and InputTime>={0} and InputTime<{1}",
                DateTime.Today, DateTime.Today.AddDays(1)));
        }

        public double GetTodayCheckedOutBillFee()
        {
            return Convert.ToDouble(GetDbUtility().ExecuteScalar("select ifnull(sum(ShouldPay),0) from BillMain where Status=1 and InputTime>={0} and InputTime<{1}",
                DateTime.Today, DateTime.Today.AddDays(1)));
        }

        /// <summary>
        /// 会员消费明细
        /// </summary>
        public BillMainInfo[] Search(DateTime start, DateTime end, string searchType, string searchKey, bool memberOnly, long shopID)
        {
            string sql = Select + " left join Member m on m.GID=b.MemberID where " + (memberOnly ? "b.MemberID<>''" : "1=1");
            return ReportSearch<BillMainInfo>(sql, "b.InputTime", "b.ShopName", "b.BillCode,b.MemberName,m.CardNumber,", start, end, searchType, searchKey, shopID);
        }

        /// <summary>
        /// 本店未结账的商品销售单（无项目金额），最近的在前
        /// </summary>
        public BillMainInfo[] GetUnCheckOutProductSale(long shopID)
        {
            return GetListBySql<BillMainInfo>(Select + " where b.Status<>1 and b.ProjectFee=0 and " + ShopWhere("b.ShopName", 0) + " order by b.CreateTime desc", shopID);
        }
    }
}
