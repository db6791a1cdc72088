using Entity;

namespace DataProcess
{
    public class DiscountSuit : BaseProcess
    {
        public DiscountSuitInfo GetItem(string suitID)
        {
            return GetItemBySql<DiscountSuitInfo>("select * from DiscountSuit where GID={0}", suitID);
        }

        public DiscountSuitInfo[] GetList()
        {
            return GetListBySql<DiscountSuitInfo>("select * from DiscountSuit order by SuitName");
        }

        public bool Add(DiscountSuitInfo item)
        {
            return AddItem("DiscountSuit", item);
        }

        public bool Update(DiscountSuitInfo item)
        {
            return UpdateItem("DiscountSuit", item, "GID");
        }

        public bool Delete(string gid)
        {
            return GetDbUtility().ExecuteNonQuery("delete from DiscountSuit where GID={0}", gid) > 0;
        }
    }
}
