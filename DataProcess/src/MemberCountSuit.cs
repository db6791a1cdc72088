using Entity;

namespace DataProcess
{
    /// <summary>
    /// 会员购买的计次套餐
    /// </summary>
    public class MemberCountSuit : BaseProcess
    {
        /// <summary>
        /// 会员购买的全部套餐
        /// </summary>
        public MemberCountSuitInfo[] GetListByMember(string memberID)
        {
            return GetListBySql<MemberCountSuitInfo>("select * from MemberCountSuit where MemberID={0} order by rowid", memberID);
        }

        /// <summary>
        /// 按会员套餐GID（BillItemInfo.SuitRefererID）
        /// </summary>
        public MemberCountSuitInfo GetItem(string gid)
        {
            return GetItemBySql<MemberCountSuitInfo>("select * from MemberCountSuit where GID={0}", gid);
        }

        /// <summary>
        /// 保存剩余次数和项目剩余
        /// </summary>
        public bool Update(MemberCountSuitInfo item)
        {
            return GetDbUtility().ExecuteNonQuery("update MemberCountSuit set BalanceCount={0}, ProjectProperty={1} where GID={2}",
                item.BalanceCount, item.ProjectProperty ?? "", item.GID) > 0;
        }
    }
}
