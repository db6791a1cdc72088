using Entity;

namespace DataProcess
{
    /// <summary>
    /// 短信队列：Status 0 待发，1 发送中，2 已发
    /// </summary>
    public class SmsContent : BaseProcess
    {
        public bool Add(SmsContentInfo item)
        {
            return AddItem("SmsContent", item);
        }

        /// <summary>
        /// 最早的待发短信，无则GID为""
        /// </summary>
        public SmsContentInfo GetNextItem()
        {
            return GetItemBySql<SmsContentInfo>("select * from SmsContent where Status=0 order by PlatSendTime limit 1");
        }

        /// <summary>
        /// 状态未改变（已是该状态或记录不存在）时返回false
        /// </summary>
        public bool SetStatus(string gid, int status)
        {
            return GetDbUtility().ExecuteNonQuery("update SmsContent set Status={1} where GID={0} and Status<>{1}", gid, status) > 0;
        }

        /// <summary>
        /// 用参数替换模板中的占位符；p10-p12、p14-p18、p20 调用方总为""
        /// </summary>
        public string FormatSmsContent(string template, string memberName, string birthDate, string items, string date, string suitInfo, string payAmount, string balance, string score, string p10, string p11, string p12, string cardNumber, string p14, string p15, string p16, string p17, string p18, string gender, string p20)
        {
            return (template ?? "").Replace("[会员姓名]", memberName).Replace("[生日]", birthDate).Replace("[消费项目]", items)
                .Replace("[消费日期]", date).Replace("[套餐信息]", suitInfo).Replace("[消费金额]", payAmount).Replace("[卡内余额]", balance)
                .Replace("[当前积分]", score).Replace("[会员卡号]", cardNumber).Replace("[性别]", gender);
        }

        /// <summary>
        /// 把一条短信加入待发队列
        /// </summary>
        public bool Queue(string memberID, string number, string text)
        {
            SmsContentInfo sci = new SmsContentInfo();
            sci.GID = FuncUtility.Utils.GID;
            sci.MemberID = memberID;
            sci.TargetNumber = number;
            sci.SmsContent = text;
            sci.PlatSendTime = System.DateTime.Now;
            return Add(sci);
        }

        public SmsContentInfo[] GetList(System.DateTime start, System.DateTime end)
        {
            return GetListBySql<SmsContentInfo>("select * from SmsContent where PlatSendTime>={0} and PlatSendTime<={1} order by PlatSendTime", start, end);
        }

        public long Count(int status)
        {
            return (long)GetDbUtility().ExecuteScalar("select count(*) from SmsContent where Status={0}", status);
        }
    }
}
