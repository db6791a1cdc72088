using Entity;

namespace DataProcess
{
    public class StaffGrade : BaseProcess
    {
        public StaffGradeInfo[] GetList()
        {
            return GetListBySql<StaffGradeInfo>("select * from StaffGrade order by GradeName");
        }
    }
}
