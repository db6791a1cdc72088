using System;
using Entity;

namespace DataProcess
{
    public class BillItem : BaseProcess
    {
        // 类型、消费类型文字及单据的店名、单号、会员、开单时间
        private const string Select = "select bi.*, case bi.ItemType when 0 then '项目' else '产品' end as TypeName,"
            + " case bi.ConsumeType when 1 then '计次套餐' when 2 then '充次套餐' when 3 then '折扣套餐' else '普通消费' end as ConsumeTypeName,"
            + " b.ShopName as ShopName, b.BillCode as BillCode, b.MemberName as MemberName, ifnull(b.InputTime, bi.CreateTime) as CreateTime"
            + " from BillItem bi left join BillMain b on b.GID=bi.BillID left join Member m on m.GID=b.MemberID";
        private const string Keys = "b.BillCode,b.MemberName,m.CardNumber,";

        public BillItemInfo[] GetList(string billID)
        {
            return GetListBySql<BillItemInfo>(Select + " where bi.BillID={0} order by bi.rowid", billID);
        }

        public bool Add(BillItemInfo item)
        {
            if (item.CreateTime == DateTime.MinValue)
            {
                item.CreateTime = DateTime.Now;
            }
            return AddItem("BillItem", item);
        }

        public bool Update(BillItemInfo item)
        {
            return UpdateItem("BillItem", item, "GID");
        }

        public bool Delete(string gid)
        {
            return GetDbUtility().ExecuteNonQuery("delete from BillItem where GID={0}", gid) > 0;
        }

        public bool DeleteByBillID(string billID)
        {
            return GetDbUtility().ExecuteNonQuery("delete from BillItem where BillID={0}", billID) > 0;
        }

        /// <summary>
        /// 消费明细：itemType 0项目 1产品；presentOnly只取赠送（合计为0、原价大于0）
        /// </summary>
        public BillItemInfo[] Search(DateTime start, DateTime end, string searchType, string searchKey, int itemType, bool memberOnly, bool presentOnly, long shopID)
        {
            string sql = Select + " where bi.ItemType={4}" + (memberOnly ? " and b.MemberID<>''" : "") + (presentOnly ? " and bi.TotalFee=0 and bi.OrignFee>0" : "");
            return ReportSearch<BillItemInfo>(sql, "b.InputTime", "b.ShopName", Keys, start, end, searchType, searchKey, shopID, itemType);
        }

        /// <summary>
        /// 套餐消费明细：consumeType 3折扣套餐，1计次套餐（含充次2）
        /// </summary>
        public BillItemInfo[] SearchSuit(DateTime start, DateTime end, string searchType, string searchKey, int consumeType, long shopID)
        {
            string sql = Select + (consumeType == 1 ? " where bi.ConsumeType in (1,2)" : " where bi.ConsumeType={4}");
            return ReportSearch<BillItemInfo>(sql, "b.InputTime", "b.ShopName", Keys, start, end, searchType, searchKey, shopID, consumeType);
        }
    }
}
