using System;
using Entity;

namespace DataProcess
{
    /// <summary>
    /// 会员余额、积分变动记录（由Member.Consume/Store写入）
    /// </summary>
    public class MemberBusiness : BaseProcess
    {
        /// <summary>
        /// bizType "存款"只取存款，""为全部
        /// </summary>
        public MemberBusinessInfo[] Search(DateTime start, DateTime end, string searchType, string searchKey, string bizType, long shopID)
        {
            return ReportSearch<MemberBusinessInfo>("select * from MemberBusiness where ({4}='' or BizType={4})", "CreateTime", "ShopName",
                "BillCode,MemberName,CardNumber,", start, end, searchType, searchKey, shopID, bizType ?? "");
        }
    }
}
