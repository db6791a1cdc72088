using System;
using Entity;

namespace DataProcess
{
    /// <summary>
    /// 会员欠款、还款记录（由Member.OverdraftPay写入）
    /// </summary>
    public class MemberOverdraftLog : BaseProcess
    {
        public MemberOverdraftLogInfo[] Search(DateTime start, DateTime end, string searchType, string searchKey, long shopID)
        {
            return ReportSearch<MemberOverdraftLogInfo>("select * from MemberOverdraftLog where 1=1", "CreateTime", "ShopName",
                "BillCode,MemberName,CardNumber,", start, end, searchType, searchKey, shopID);
        }
    }
}
