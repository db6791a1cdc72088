using Entity;

namespace DataProcess
{
    /// <summary>
    /// 流水牌类型
    /// </summary>
    public class RunningType : BaseProcess
    {
        public RunningTypeInfo[] GetList()
        {
            return GetListBySql<RunningTypeInfo>("select * from RunningType order by TypeName");
        }

        public bool Add(RunningTypeInfo item)
        {
            return AddItem("RunningType", item);
        }

        public bool Update(RunningTypeInfo item)
        {
            // 流水牌按类型名称归类，改名时一并改过去
            GetDbUtility().ExecuteNonQuery("update Running set TypeName={0} where TypeName=(select TypeName from RunningType where GID={1})", item.TypeName, item.GID);
            return UpdateItem("RunningType", item, "GID");
        }

        public bool Delete(string gid)
        {
            return GetDbUtility().ExecuteNonQuery("delete from RunningType where GID={0}", gid) > 0;
        }
    }
}
