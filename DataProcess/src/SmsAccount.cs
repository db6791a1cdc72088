using Entity;

namespace DataProcess
{
    public class SmsAccount : BaseProcess
    {
        /// <summary>
        /// 本地绑定的短信账户，未绑定时AccountName为""
        /// </summary>
        public SmsAccountInfo GetItem()
        {
            return GetItemBySql<SmsAccountInfo>("select * from SmsAccount limit 1");
        }

        /// <summary>
        /// 保存唯一的短信账户（替换原有的）
        /// </summary>
        public bool Save(SmsAccountInfo item)
        {
            GetDbUtility().ExecuteNonQuery("delete from SmsAccount");
            return AddItem("SmsAccount", item);
        }
    }
}
