using Entity;

namespace DataProcess
{
    public class PloyUpdateGrade : BaseProcess
    {
        /// <summary>
        /// 会员当前等级下累计消费已达到的最高晋级规则；没有则返回null
        /// </summary>
        public PloyUpdateGradeInfo IsMemberCanUpgrade(MemberInfo mi)
        {
            PloyUpdateGradeInfo item = GetItemBySql<PloyUpdateGradeInfo>(
                "select * from PloyUpdateGrade where GradeID={0} and NewGradeID<>GradeID and NeedConsume<={1} order by NeedConsume desc limit 1",
                mi.GradeID, mi.TotalConsume);
            return item.GID == "" ? null : item;
        }
    }
}
