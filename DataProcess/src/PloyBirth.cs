using Entity;

namespace DataProcess
{
    public class PloyBirth : BaseProcess
    {
        /// <summary>
        /// 生日策略（表中的一条即为启用的策略），无则PloyName为""
        /// </summary>
        public PloyBirthInfo GetEnabledItem()
        {
            return GetItemBySql<PloyBirthInfo>("select * from PloyBirth where PloyName<>'' limit 1");
        }
    }
}
