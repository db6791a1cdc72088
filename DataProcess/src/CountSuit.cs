using Entity;

namespace DataProcess
{
    public class CountSuit : BaseProcess
    {
        public CountSuitInfo GetItem(string suitID)
        {
            return GetItemBySql<CountSuitInfo>("select * from CountSuit where GID={0}", suitID);
        }
    }
}
