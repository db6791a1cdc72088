using Entity;

namespace DataProcess
{
    public class DiscountSuit : BaseProcess
    {
        public DiscountSuitInfo GetItem(string suitID)
        {
            return GetItemBySql<DiscountSuitInfo>("select * from DiscountSuit where GID={0}", suitID);
        }
    }
}
