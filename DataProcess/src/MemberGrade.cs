using Entity;

namespace DataProcess
{
    public class MemberGrade : BaseProcess
    {
        public MemberGradeInfo GetItem(string gid)
        {
            return GetItemBySql<MemberGradeInfo>("select * from MemberGrade where GID={0}", gid);
        }

        public MemberGradeInfo[] GetList()
        {
            return GetListBySql<MemberGradeInfo>("select * from MemberGrade order by GradeName");
        }

        public bool Add(MemberGradeInfo item)
        {
            return AddItem("MemberGrade", item);
        }

        public bool Update(MemberGradeInfo item)
        {
            return UpdateItem("MemberGrade", item, "GID");
        }

        public bool Delete(string gid)
        {
            return GetDbUtility().ExecuteNonQuery("delete from MemberGrade where GID={0}", gid) > 0;
        }

        public bool IsHaveMembers(string gid)
        {
            return (long)GetDbUtility().ExecuteScalar("select count(*) from Member where GradeID={0}", gid) > 0;
        }
    }
}
