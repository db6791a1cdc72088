using System;
using System.Data;
using Entity;
using FuncUtility;

namespace DataProcess
{
    /// <summary>
    /// 员工提成；DeductType 0 服务，1 销售，2 开户续卡，3 存款续费，4 发放套餐
    /// </summary>
    public class StaffDeduct : BaseProcess
    {
        public bool Add(StaffDeductInfo item)
        {
            return AddItem("StaffDeduct", item);
        }

        /// <summary>
        /// 会员业务（2 开户续卡、3 存款续费、4 发放套餐）的员工提成一行，业绩为该业务的金额；未选员工不写
        /// </summary>
        public bool AddBiz(StaffInfo staff, string billCode, int deductType, decimal perforAmt, decimal deductScale, decimal deductAmt)
        {
            if (staff == null || staff.GID == "") return true;
            StaffDeductInfo sd = new StaffDeductInfo();
            sd.GID = Utils.GID;
            sd.StaffID = staff.GID;
            sd.StaffName = staff.StaffName;
            sd.BillCode = billCode;
            sd.DeductType = deductType;
            sd.TotalPerforAmt = perforAmt;
            sd.DeductScale = deductScale;
            sd.DeductAmt = deductAmt;
            return Add(sd);
        }

        /// <summary>
        /// 规则值大于0.5为固定金额，否则为金额的比例（同销售提成）
        /// </summary>
        public static decimal Amount(decimal scale, decimal money)
        {
            return scale > 0.5m ? scale : Utils.RoundDecimal(money * scale, 4);
        }

        /// <summary>
        /// 开户续卡提成（按业务单号关联该单的第一条会员日志）
        /// </summary>
        public DataTable GetStaffCardSale(DateTime start, DateTime end, string searchType, string searchKey, long shopID)
        {
            return Report("select sd.GID, sd.BillCode, l.CreateTime, sd.StaffName, sd.TotalPerforAmt, l.MemberName, l.CardNumber, l.LogType, l.LogContent, l.OperatorName"
                + " from StaffDeduct sd join MemberLog l on l.rowid=(select min(rowid) from MemberLog where BillCode=sd.BillCode)", "l", 2, start, end, searchType, searchKey, shopID);
        }

        /// <summary>
        /// 存款续费提成（按业务单号关联会员资金记录）
        /// </summary>
        public DataTable GetStaffStore(DateTime start, DateTime end, string searchType, string searchKey, long shopID)
        {
            return Report("select sd.GID, sd.BillCode, m.CreateTime, sd.StaffName, sd.TotalPerforAmt, m.MemberName, m.CardNumber, m.BalanceIncrease, m.BizType, m.BizReason, m.OperatorName"
                + " from StaffDeduct sd join MemberBusiness m on m.BillCode=sd.BillCode", "m", 3, start, end, searchType, searchKey, shopID);
        }

        /// <summary>
        /// 发放套餐提成；suitType "计次"或"折扣"，套餐金额为该单的收入合计
        /// </summary>
        public DataTable GetStaffSuit(DateTime start, DateTime end, string searchType, string searchKey, string suitType, long shopID)
        {
            string suitTable = suitType == "折扣" ? "MemberDiscountSuit" : "MemberCountSuit";
            return Report("select sd.GID, sd.BillCode, l.CreateTime, sd.StaffName, sd.TotalPerforAmt, ms.SuitName,"
                + " (select ifnull(sum(f.Income),0) from FinanceBalance f where f.BillCode=sd.BillCode) as SuitFee, l.OperatorName"
                + " from StaffDeduct sd join " + suitTable + " ms on ms.BillCode=sd.BillCode join MemberLog l on l.rowid=(select min(rowid) from MemberLog where BillCode=sd.BillCode)",
                "l", 4, start, end, searchType, searchKey, shopID);
        }

        // 时间、类型、关键字、店铺条件；结果表属于一个DataSet
        private DataTable Report(string select, string alias, int deductType, DateTime start, DateTime end, string searchType, string searchKey, long shopID)
        {
            string sql = select + " where sd.DeductType={0} and " + alias + ".CreateTime>={1} and " + alias + ".CreateTime<={2}"
                + " and ({4}=0 or " + alias + ".ShopName=(select ShopName from SoftAccount where ID={4}))";
            if (searchType == "业务单号")
            {
                sql += " and sd.BillCode like {3}";
            }
            else if (searchType == "员工姓名")
            {
                sql += " and sd.StaffName like {3}";
            }
            sql += " order by " + alias + ".CreateTime";
            DataSet ds = GetDbUtility().ExecuteDataSet(sql, deductType, start, end, "%" + searchKey + "%", shopID);
            return ds.Tables[0];
        }

        // 提成行带日期：开单的单据日期，否则会员日志的时间
        private const string Dated = "(select sd.*, coalesce((select InputTime from BillMain where BillCode=sd.BillCode),"
            + " (select min(CreateTime) from MemberLog where BillCode=sd.BillCode)) as CreateTime from StaffDeduct sd)";

        /// <summary>
        /// 提成明细；staffKey按员工姓名模糊匹配
        /// </summary>
        public DataSet Search(DateTime start, DateTime end, string staffKey)
        {
            return GetDbUtility().ExecuteDataSet("select d.*, case d.DeductType when 0 then '服务' when 1 then '销售' when 2 then '开户续卡' when 3 then '存款续费' else '发放套餐' end as TypeName"
                + " from " + Dated + " d where d.CreateTime>={0} and d.CreateTime<={1} and d.StaffName like {2} order by d.CreateTime", start, end, "%" + staffKey + "%");
        }

        /// <summary>
        /// 按员工汇总时段内的提成，带基本工资与合计（工资＝基本工资＋提成）
        /// </summary>
        public DataSet SumByStaff(DateTime start, DateTime end, long shopID)
        {
            return GetDbUtility().ExecuteDataSet("select s.GID, s.StaffCode, s.StaffName, s.BaseWage, count(d.GID) as Num, total(d.TotalPerforAmt) as PerforAmt,"
                + " total(d.DeductAmt) as DeductAmt, s.BaseWage+total(d.DeductAmt) as Wage from Staff s left join " + Dated + " d on d.StaffID=s.GID"
                + " and d.CreateTime>={0} and d.CreateTime<={1} where ({2}=0 or s.ShopName=(select ShopName from SoftAccount where ID={2}))"
                + " group by s.GID order by s.StaffCode", start, end, shopID);
        }
    }
}
