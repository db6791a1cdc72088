using Entity;

namespace DataProcess
{
    /// <summary>
    /// 会员购买的计次套餐
    /// </summary>
    public class MemberCountSuit : BaseProcess
    {
        /// <summary>
        /// 会员的套餐（售卡单号见于该会员的会员日志）
        /// </summary>
        public MemberCountSuitInfo[] GetListByMember(string memberID)
        {
            return GetListBySql<MemberCountSuitInfo>("select * from MemberCountSuit where BillCode in (select BillCode from MemberLog where MemberID={0} and BillCode<>'') order by rowid", memberID);
        }

        /// <summary>
        /// 按会员套餐GID（BillItemInfo.SuitRefererID）
        /// </summary>
        public MemberCountSuitInfo GetItem(string gid)
        {
            return GetItemBySql<MemberCountSuitInfo>("select * from MemberCountSuit where GID={0}", gid);
        }

        /// <summary>
        /// 保存剩余次数和项目剩余（按售卡单号和套餐）
        /// </summary>
        public bool Update(MemberCountSuitInfo item)
        {
            return GetDbUtility().ExecuteNonQuery("update MemberCountSuit set BalanceCount={0}, ProjectProperty={1} where BillCode={2} and SuitID={3}",
                item.BalanceCount, item.ProjectProperty ?? "", item.BillCode, item.SuitID) > 0;
        }
    }
}
