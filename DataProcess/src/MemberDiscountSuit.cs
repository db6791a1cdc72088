using Entity;

namespace DataProcess
{
    /// <summary>
    /// 会员购买的折扣套餐
    /// </summary>
    public class MemberDiscountSuit : BaseProcess
    {
        /// <summary>
        /// 会员购买的全部套餐
        /// </summary>
        public MemberDiscountSuitInfo[] GetListByMember(string memberID)
        {
            return GetListBySql<MemberDiscountSuitInfo>("select * from MemberDiscountSuit where MemberID={0} order by rowid", memberID);
        }

        public MemberDiscountSuitInfo GetItem(string gid)
        {
            return GetItemBySql<MemberDiscountSuitInfo>("select * from MemberDiscountSuit where GID={0}", gid);
        }

        /// <summary>
        /// 保存剩余金额；未找到的对象（GID为""）不做处理
        /// </summary>
        public bool Update(MemberDiscountSuitInfo item)
        {
            if (string.IsNullOrEmpty(item.GID))
            {
                return false;
            }
            return GetDbUtility().ExecuteNonQuery("update MemberDiscountSuit set BalanceFee={0} where GID={1}", item.BalanceFee, item.GID) > 0;
        }

        public bool Add(MemberDiscountSuitInfo item)
        {
            return AddItem("MemberDiscountSuit", item);
        }

        /// <summary>
        /// 会员套餐列表（含会员姓名、卡号和办理时间），按会员姓名、卡号或套餐名称模糊检索
        /// </summary>
        public System.Data.DataSet Search(string key)
        {
            return GetDbUtility().ExecuteDataSet("select s.*, m.MemberName, m.CardNumber, l.CreateTime from MemberDiscountSuit s join Member m on m.GID=s.MemberID"
                + " left join MemberLog l on l.BillCode=s.BillCode where m.MemberName like {0} or m.CardNumber like {0} or s.SuitName like {0} order by s.rowid desc", "%" + key + "%");
        }
    }
}
