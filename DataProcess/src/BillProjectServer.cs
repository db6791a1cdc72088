using System;
using System.Data;
using Entity;

namespace DataProcess
{
    /// <summary>
    /// 项目服务（员工）记录，按业务单号关联单据
    /// </summary>
    public class BillProjectServer : BaseProcess
    {
        public BillProjectServerInfo[] GetList(string billID)
        {
            return GetListBySql<BillProjectServerInfo>("select * from BillProjectServer where BillCode=(select BillCode from BillMain where GID={0}) order by rowid", billID);
        }

        /// <summary>
        /// 删除该单的服务记录；单据已先删除时删除失去单据的记录
        /// </summary>
        public bool DeleteByBillID(string billID)
        {
            return GetDbUtility().ExecuteNonQuery("delete from BillProjectServer where BillCode=(select BillCode from BillMain where GID={0})"
                + " or BillCode not in (select BillCode from BillMain)", billID) > 0;
        }

        /// <summary>
        /// 员工服务明细
        /// </summary>
        public BillProjectServerInfo[] Search(DateTime start, DateTime end, string searchType, string searchKey, long shopID)
        {
            return ReportSearch<BillProjectServerInfo>("select s.*, b.ShopName as ShopName, b.InputTime as CreateTime from BillProjectServer s"
                + " join BillMain b on b.BillCode=s.BillCode where 1=1", "b.InputTime", "b.ShopName", "s.BillCode,,,s.StaffName",
                start, end, searchType, searchKey, shopID);
        }

        /// <summary>
        /// 按员工统计轮客、点客次数（shopID为0时所有店）：列 StaffID, StaffName, TurnCount, PointCount
        /// </summary>
        public DataTable GetTurnSumData(DateTime start, DateTime end, long shopID)
        {
            return GetDbUtility().ExecuteDataSet("select s.StaffID, s.StaffName, sum(s.TurnTypeName='轮客') as TurnCount, sum(s.TurnTypeName='点客') as PointCount"
                + " from BillProjectServer s join BillMain b on b.BillCode=s.BillCode where b.InputTime>={0} and b.InputTime<={1} and " + ShopWhere("b.ShopName", 2)
                + " group by s.StaffID, s.StaffName order by s.StaffName", start, end, shopID).Tables[0];
        }

        public bool Add(BillProjectServerInfo item)
        {
            return AddItem("BillProjectServer", item);
        }
    }
}
