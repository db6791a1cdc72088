using Entity;

namespace DataProcess
{
    public class FinanceBalance : BaseProcess
    {
        public bool Add(FinanceBalanceInfo item)
        {
            return AddItem("FinanceBalance", item);
        }
    }
}
