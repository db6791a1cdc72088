using Entity;

namespace DataProcess
{
    public class ProjectType : BaseProcess
    {
        public ProjectTypeInfo[] GetList()
        {
            return GetListBySql<ProjectTypeInfo>("select * from ProjectType order by TypeName");
        }

        public bool Add(ProjectTypeInfo item)
        {
            return AddItem("ProjectType", item);
        }

        public bool Update(ProjectTypeInfo item)
        {
            return UpdateItem("ProjectType", item, "GID");
        }

        public bool Delete(string gid)
        {
            return GetDbUtility().ExecuteNonQuery("delete from ProjectType where GID={0}", gid) > 0;
        }
    }
}
