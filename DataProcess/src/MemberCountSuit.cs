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

        public bool Add(MemberCountSuitInfo item)
        {
            return AddItem("MemberCountSuit", item);
        }

        /// <summary>
        /// 会员套餐列表（含会员姓名、卡号和办理时间），按会员姓名、卡号或套餐名称模糊检索
        /// </summary>
        public System.Data.DataSet Search(string key)
        {
            return GetDbUtility().ExecuteDataSet("select s.*, m.MemberName, m.CardNumber, l.CreateTime from MemberCountSuit s join Member m on m.GID=s.MemberID"
                + " left join MemberLog l on l.BillCode=s.BillCode where m.MemberName like {0} or m.CardNumber like {0} or s.SuitName like {0} order by s.rowid desc", "%" + key + "%");
        }
    }
}
