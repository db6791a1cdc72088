using Entity;

namespace DataProcess
{
    public class ProjectType : BaseProcess
    {
        public ProjectTypeInfo[] GetList()
        {
            return GetListBySql<ProjectTypeInfo>("select * from ProjectType order by TypeName");
        }
    }
}
