using Entity;

namespace DataProcess
{
    public class PowerGroup : BaseProcess
    {
        public PowerGroupInfo GetItem(string gid)
        {
            return GetItemBySql<PowerGroupInfo>("select * from PowerGroup where GID={0}", gid);
        }
    }
}
