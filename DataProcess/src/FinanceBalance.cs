using System;
using System.Data;
using Entity;

namespace DataProcess
{
    public class FinanceBalance : BaseProcess
    {
        public bool Add(FinanceBalanceInfo item)
        {
            item.CreateTime = System.DateTime.Now;
            return AddItem("FinanceBalance", item);
        }

        /// <summary>
        /// 收支明细：payment为""取所有支付方式；balanceType为收支类型的开头（"杂项"即杂项收入、杂项支出），""为全部
        /// </summary>
        public FinanceBalanceInfo[] Search(DateTime start, DateTime end, string payment, string balanceType)
        {
            return GetListBySql<FinanceBalanceInfo>("select * from FinanceBalance where CreateTime>={0} and CreateTime<={1} and ({2}='' or Payment={2})"
                + " and BalanceType like {3} order by CreateTime", start, end, payment ?? "", (balanceType ?? "") + "%");
        }

        /// <summary>
        /// 按日汇总：kind 现金（现金支付）、预收（会员存取款、退卡，会员卡付款计为支出）、会员（会员的全部收支）
        /// </summary>
        public DataSet SumByDay(DateTime start, DateTime end, string kind)
        {
            string where = kind == "现金" ? "Payment='现金'" : kind == "预收" ? "(BalanceType in ('会员存款','会员取款','会员退卡') or Payment='会员卡')" : "MemberID<>''";
            string card = kind == "预收" ? "(case Payment when '会员卡' then Income else 0 end)" : "0";
            return GetDbUtility().ExecuteDataSet("select substr(CreateTime,1,10) as Day, total(Income-" + card + ") as Income, total(Outlay+" + card + ") as Outlay,"
                + " total(Income-Outlay-2*" + card + ") as Balance, count(*) as Num from FinanceBalance where CreateTime>={0} and CreateTime<={1} and " + where
                + " group by Day order by Day", start, end);
        }
    }
}
