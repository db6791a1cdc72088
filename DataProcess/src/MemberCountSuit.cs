using Entity;

namespace DataProcess
{
    /// <summary>
    /// 会员购买的计次套餐
    /// </summary>
    public class MemberCountSuit : BaseProcess
    {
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
