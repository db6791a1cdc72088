using Entity;

namespace DataProcess
{
    public class PloyScore : BaseProcess
    {
        /// <summary>
        /// 积分策略，无则PloyName为""
        /// </summary>
        public PloyScoreInfo GetEnabledItem()
        {
            return GetItemBySql<PloyScoreInfo>("select * from PloyScore where PloyName<>'' limit 1");
        }
    }
}
