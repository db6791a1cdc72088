using Entity;

namespace DataProcess
{
    public class Staff : BaseProcess
    {
        private const string Select = "select s.*, ifnull(g.GradeName,'') as GradeName from Staff s left join StaffGrade g on g.GID=s.GradeID";

        public StaffInfo GetItem(string gid)
        {
            return GetItemBySql<StaffInfo>(Select + " where s.GID={0}", gid);
        }

        public StaffInfo GetItemByStaffCode(string staffCode)
        {
            return GetItemBySql<StaffInfo>(Select + " where s.StaffCode={0}", staffCode);
        }

        /// <summary>
        /// key为""不限（按姓名、编号、拼音模糊匹配）；softAccountID为0不限店铺
        /// </summary>
        public StaffInfo[] GetList(string key, long softAccountID)
        {
            return GetListBySql<StaffInfo>(Select + " where ({0}='' or s.StaffName like {1} or s.StaffCode like {1} or s.PinYin like {1})"
                + " and ({2}=0 or s.ShopName=(select ShopName from SoftAccount where ID={2})) order by s.StaffCode",
                key, "%" + key + "%", softAccountID);
        }

        public bool Delete(string gid)
        {
            return GetDbUtility().ExecuteNonQuery("delete from Staff where GID={0}", gid) > 0;
        }

        public bool Add(StaffInfo item)
        {
            return AddItem("Staff", item);
        }

        public bool Update(StaffInfo item)
        {
            return UpdateItem("Staff", item, "GID");
        }
    }
}
