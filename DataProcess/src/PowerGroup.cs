using Entity;

namespace DataProcess
{
    public class PowerGroup : BaseProcess
    {
        public PowerGroupInfo GetItem(string gid)
        {
            return GetItemBySql<PowerGroupInfo>("select * from PowerGroup where GID={0}", gid);
        }

        public PowerGroupInfo[] GetList()
        {
            return GetListBySql<PowerGroupInfo>("select * from PowerGroup order by GroupName");
        }

        public bool Add(PowerGroupInfo item)
        {
            return AddItem("PowerGroup", item);
        }

        public bool Update(PowerGroupInfo item)
        {
            return UpdateItem("PowerGroup", item, "GID");
        }

        public bool Delete(string gid)
        {
            return GetDbUtility().ExecuteNonQuery("delete from PowerGroup where GID={0}", gid) > 0;
        }
    }
}
