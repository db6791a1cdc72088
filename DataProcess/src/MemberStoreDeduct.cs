using System.Data;
using Entity;

namespace DataProcess
{
    /// <summary>
    /// 会员存款提成规则（每个员工等级一条）
    /// </summary>
    public class MemberStoreDeduct : BaseProcess
    {
        public MemberStoreDeductInfo GetItem(string staffGradeID)
        {
            return GetItemBySql<MemberStoreDeductInfo>("select * from MemberStoreDeduct where StaffGradeID={0}", staffGradeID);
        }

        public DataSet GetList()
        {
            return GetDbUtility().ExecuteDataSet("select d.*, g.GradeName from MemberStoreDeduct d join StaffGrade g on g.GID=d.StaffGradeID order by g.GradeName");
        }

        public bool Add(MemberStoreDeductInfo item)
        {
            return AddItem("MemberStoreDeduct", item);
        }

        public bool Update(MemberStoreDeductInfo item)
        {
            return UpdateItem("MemberStoreDeduct", item, "GID");
        }

        public bool Delete(string gid)
        {
            return GetDbUtility().ExecuteNonQuery("delete from MemberStoreDeduct where GID={0}", gid) > 0;
        }
    }
}
