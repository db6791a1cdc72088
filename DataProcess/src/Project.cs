using System;
using Entity;

namespace DataProcess
{
    public class Project : BaseProcess
    {
        private const string Select = "select p.*, ifnull(t.TypeName,'') as TypeName from Project p left join ProjectType t on t.GID=p.TypeID";

        public ProjectInfo GetItem(string gid)
        {
            return GetItemBySql<ProjectInfo>(Select + " where p.GID={0}", gid);
        }

        public ProjectInfo[] GetList(string typeID)
        {
            return GetList(typeID, "");
        }

        /// <summary>
        /// typeID为""时不限类别；key按编号、名称、拼音模糊匹配
        /// </summary>
        public ProjectInfo[] GetList(string typeID, string key)
        {
            return GetListBySql<ProjectInfo>(Select + " where ({0}='' or p.TypeID={0})"
                + " and ({1}='' or p.ProjectCode like {2} or p.ProjectName like {2} or p.PinYin like {2}) order by p.ProjectCode",
                typeID, key, "%" + key + "%");
        }

        public bool Delete(string gid)
        {
            return GetDbUtility().ExecuteNonQuery("delete from Project where GID={0}", gid) > 0;
        }

        /// <summary>
        /// 设置积分比例；失败时抛出异常（调用方在事务中回滚）
        /// </summary>
        public void UpdateScale(string gid, decimal scale)
        {
            if (GetDbUtility().ExecuteNonQuery("update Project set ScoreScale={1} where GID={0}", gid, scale) == 0)
            {
                throw new InvalidOperationException("项目不存在：" + gid);
            }
        }

        public bool Add(ProjectInfo item)
        {
            return AddItem("Project", item);
        }

        public bool Update(ProjectInfo item)
        {
            return UpdateItem("Project", item, "GID");
        }
    }
}
