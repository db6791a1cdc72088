using Entity;

namespace DataProcess
{
    public class FinanceBalance : BaseProcess
    {
        public bool Add(FinanceBalanceInfo item)
        {
            item.CreateTime = System.DateTime.Now;
            return AddItem("FinanceBalance", item);
        }
    }
}
