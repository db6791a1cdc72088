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
                "select * from PloyUpdateGrade where IsEnabled=1 and GradeID={0} and NewGradeID<>GradeID and NeedConsume<={1} order by NeedConsume desc limit 1",
                mi.GradeID, mi.TotalConsume);
            return item.GID == "" ? null : item;
        }

        public PloyUpdateGradeInfo[] GetList()
        {
            return GetListBySql<PloyUpdateGradeInfo>("select * from PloyUpdateGrade");
        }

        public bool Add(PloyUpdateGradeInfo info)
        {
            return AddItem("PloyUpdateGrade", info);
        }

        public bool Update(PloyUpdateGradeInfo info)
        {
            return UpdateItem("PloyUpdateGrade", info, "GID");
        }

        public bool Delete(string gid)
        {
            return GetDbUtility().ExecuteNonQuery("delete from PloyUpdateGrade where GID={0}", gid) > 0;
        }

        // 启用/停用
        public bool Enable(string gid)
        {
            return GetDbUtility().ExecuteNonQuery("update PloyUpdateGrade set IsEnabled=1-IsEnabled where GID={0}", gid) > 0;
        }
    }
}
