using System;
using Entity;

namespace DataProcess
{
    public class MemberLog : BaseProcess
    {
        /// <summary>
        /// 写会员日志，时间和店名在此填写
        /// </summary>
        public bool Add(MemberLogInfo item)
        {
            item.CreateTime = DateTime.Now;
            item.ShopName = CurrentShopName();
            return AddItem("MemberLog", item);
        }

        public MemberLogInfo[] Search(DateTime start, DateTime end, string searchType, string searchKey, long shopID)
        {
            return ReportSearch<MemberLogInfo>("select * from MemberLog where 1=1", "CreateTime", "ShopName", "BillCode,MemberName,CardNumber,",
                start, end, searchType, searchKey, shopID);
        }
    }
}
