using Entity;

namespace DataProcess
{
    /// <summary>
    /// 会员开户提成规则（会员等级×员工等级）
    /// </summary>
    public class MemberOpenDeduct : BaseProcess
    {
        public bool IsExist(string memberGradeID, string staffGradeID)
        {
            return (long)GetDbUtility().ExecuteScalar("select count(*) from MemberOpenDeduct where MemberGradeID={0} and StaffGradeID={1}",
                memberGradeID, staffGradeID) > 0;
        }

        public bool Add(MemberOpenDeductInfo item)
        {
            return AddItem("MemberOpenDeduct", item);
        }

        public bool Update(MemberOpenDeductInfo item)
        {
            return UpdateItem("MemberOpenDeduct", item, "GID");
        }

        /// <summary>
        /// 规则列表（带两个等级名称）；等级已删除的规则不列出
        /// </summary>
        public MemberOpenDeductInfo[] GetList()
        {
            return GetListBySql<MemberOpenDeductInfo>("select d.*, m.GradeName as MemberGradeName, s.GradeName as StaffGradeName from MemberOpenDeduct d"
                + " join MemberGrade m on m.GID=d.MemberGradeID join StaffGrade s on s.GID=d.StaffGradeID order by m.GradeName, s.GradeName");
        }

        public MemberOpenDeductInfo GetItem(string gid)
        {
            return GetItemBySql<MemberOpenDeductInfo>("select * from MemberOpenDeduct where GID={0}", gid);
        }

        /// <summary>
        /// 会员等级×员工等级的规则；无则为空规则
        /// </summary>
        public MemberOpenDeductInfo GetItem(string memberGradeID, string staffGradeID)
        {
            return GetItemBySql<MemberOpenDeductInfo>("select * from MemberOpenDeduct where MemberGradeID={0} and StaffGradeID={1}", memberGradeID, staffGradeID);
        }

        public bool Delete(string gid)
        {
            return GetDbUtility().ExecuteNonQuery("delete from MemberOpenDeduct where GID={0}", gid) > 0;
        }
    }
}
