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
    }
}
