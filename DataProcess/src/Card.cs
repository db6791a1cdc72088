using System;
using Entity;
using FuncUtility;

namespace DataProcess
{
    /// <summary>
    /// 导入的会员卡号
    /// </summary>
    public class Card : BaseProcess
    {
        public CardInfo[] GetList(string key)
        {
            return GetListBySql<CardInfo>("select * from Card where CardNumber like {0} order by CardNumber", "%" + key + "%");
        }

        /// <summary>
        /// 导入卡号（空行与已有卡号略去），返回新增数；一个事务
        /// </summary>
        public int Import(string[] numbers)
        {
            int n = 0;
            StartTrans();
            try
            {
                foreach (string s in numbers)
                {
                    string no = s.Trim();
                    if (no == "" || Convert.ToInt64(GetDbUtility().ExecuteScalar("select count(*) from Card where CardNumber={0}", no)) > 0) continue;
                    CardInfo ci = new CardInfo();
                    ci.GID = Utils.GID;
                    ci.CardNumber = no;
                    ci.ImportTime = DateTime.Now;
                    AddItem("Card", ci);
                    n++;
                }
                CommitTrans();
            }
            catch (Exception)
            {
                RollBackTrans();
                throw;
            }
            return n;
        }
    }
}
