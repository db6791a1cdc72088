using System.Data;
using Entity;

namespace DataProcess
{
    public class ProjectDeduct : BaseProcess
    {
        /// <summary>
        /// 员工级别对项目的提成规则（级别在前），无则GID为""；比例大于0.5为固定金额
        /// </summary>
        public ProjectDeductInfo GetItem(string staffGradeID, string projectID)
        {
            return GetItemBySql<ProjectDeductInfo>("select * from ProjectDeduct where StaffGradeID={0} and ProjectID={1}", staffGradeID, projectID);
        }

        /// <summary>
        /// 规则列表（带项目名称、员工等级名称）
        /// </summary>
        public DataSet GetList()
        {
            return GetDbUtility().ExecuteDataSet("select d.*, p.ProjectName, g.GradeName from ProjectDeduct d join Project p on p.GID=d.ProjectID"
                + " join StaffGrade g on g.GID=d.StaffGradeID order by p.ProjectName, g.GradeName");
        }

        public bool Add(ProjectDeductInfo item)
        {
            return AddItem("ProjectDeduct", item);
        }

        public bool Update(ProjectDeductInfo item)
        {
            return UpdateItem("ProjectDeduct", item, "GID");
        }

        public bool Delete(string gid)
        {
            return GetDbUtility().ExecuteNonQuery("delete from ProjectDeduct where GID={0}", gid) > 0;
        }
    }
}
