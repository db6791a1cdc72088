using Entity;

namespace DataProcess
{
    public class StaffGrade : BaseProcess
    {
        public StaffGradeInfo[] GetList()
        {
            return GetListBySql<StaffGradeInfo>("select * from StaffGrade order by GradeName");
        }

        public bool Add(StaffGradeInfo item)
        {
            return AddItem("StaffGrade", item);
        }

        public bool Update(StaffGradeInfo item)
        {
            return UpdateItem("StaffGrade", item, "GID");
        }

        public bool Delete(string gid)
        {
            return GetDbUtility().ExecuteNonQuery("delete from StaffGrade where GID={0}", gid) > 0;
        }
    }
}
