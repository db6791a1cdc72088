using Entity;

namespace DataProcess
{
    public class Agent : BaseProcess
    {
        /// <summary>
        /// 代理商；不存在时返回null（调用者判断）
        /// </summary>
        public AgentInfo GetItem(long agentID)
        {
            AgentInfo[] list = GetListBySql<AgentInfo>("select * from Agent where ID={0}", agentID);
            return list.Length > 0 ? list[0] : null;
        }
    }
}
