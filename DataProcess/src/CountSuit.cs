using Entity;

namespace DataProcess
{
    public class CountSuit : BaseProcess
    {
        public CountSuitInfo GetItem(string suitID)
        {
            return GetItemBySql<CountSuitInfo>("select * from CountSuit where GID={0}", suitID);
        }

        public CountSuitInfo[] GetList()
        {
            return GetListBySql<CountSuitInfo>("select * from CountSuit order by SuitName");
        }

        public bool Add(CountSuitInfo item)
        {
            return AddItem("CountSuit", item);
        }

        public bool Update(CountSuitInfo item)
        {
            return UpdateItem("CountSuit", item, "GID");
        }

        public bool Delete(string gid)
        {
            return GetDbUtility().ExecuteNonQuery("delete from CountSuit where GID={0}", gid) > 0;
        }
    }
}
