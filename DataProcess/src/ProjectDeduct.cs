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
    }
}
