using System;
using Entity;

namespace DataProcess
{
    /// <summary>
    /// 会员；Status 正常/挂失/注销
    /// </summary>
    public class Member : BaseProcess
    {
        private const string Select = "select m.*, ifnull(g.GradeName, m.GradeName) as GradeName,"
            + " cast(julianday('now','localtime')-julianday(m.CreateTime) as integer) as MemberTimeLen"
            + " from Member m left join MemberGrade g on g.GID=m.GradeID";
        private const string TimeLen = "cast(julianday('now','localtime')-julianday(m.CreateTime) as integer)";

        public MemberInfo GetItem(string gid)
        {
            return GetItemBySql<MemberInfo>(Select + " where m.GID={0}", gid);
        }

        /// <summary>
        /// 按刷卡码（卡号的UTF-8十六进制，同Utils.GetHexCode）
        /// </summary>
        public MemberInfo GetItemByCardCode(string cardCode)
        {
            return GetItemBySql<MemberInfo>(Select + " where hex(m.CardNumber)={0} and m.CardNumber<>''", cardCode);
        }

        public MemberInfo GetItemByCardNumber(string cardNumber)
        {
            return GetItemBySql<MemberInfo>(Select + " where m.CardNumber={0} and m.CardNumber<>''", cardNumber);
        }

        public MemberInfo GetItemByMobile(string mobile)
        {
            return GetItemBySql<MemberInfo>(Select + " where m.MobilePhone={0} and m.MobilePhone<>''", mobile);
        }

        /// <summary>
        /// 消费：扣余额、加（减）积分，记资金变动；会员日志由调用者写
        /// </summary>
        public bool Consume(MemberInfo mi, string billCode, string remark, decimal cardPay, int score, string operatorID, string operatorName)
        {
            MemberInfo m = GetItem(mi.GID);
            if (m.GID == "")
            {
                return false;
            }
            decimal balance = m.Balance - cardPay;
            int points = m.BalanceScore + score;
            object total = GetDbUtility().ExecuteScalar("select ShouldPay from BillMain where BillCode={0}", billCode);
            return GetDbUtility().ExecuteNonQuery("update Member set Balance={0}, BalanceScore={1}, TotalConsume=TotalConsume+{2},"
                + " ConsumeTimes=ConsumeTimes+1, LastConsumeTime={3} where GID={4}",
                balance, points, total == null || total == DBNull.Value ? cardPay : total, DateTime.Now, m.GID) > 0
                && AddBusiness(m, billCode, "消费", remark, 0, cardPay, balance, score, points, operatorName);
        }

        /// <summary>
        /// 存款及赠送：余额加存款和赠送额，积分加赠送积分，记资金变动
        /// </summary>
        public bool Store(MemberInfo mi, string billCode, string remark, decimal storeAmount, decimal presentAmount, int presentScore, string operatorID, string operatorName)
        {
            MemberInfo m = GetItem(mi.GID);
            if (m.GID == "")
            {
                return false;
            }
            decimal balance = m.Balance + storeAmount + presentAmount;
            int points = m.BalanceScore + presentScore;
            return GetDbUtility().ExecuteNonQuery("update Member set Balance={0}, BalanceScore={1}, TotalStore=TotalStore+{2}, TotalOffers=TotalOffers+{3},"
                + " StoreTimes=StoreTimes+{4} where GID={5}", balance, points, storeAmount, presentAmount, storeAmount > 0 ? 1 : 0, m.GID) > 0
                && AddBusiness(m, billCode, "存款", remark, storeAmount + presentAmount, 0, balance, presentScore, points, operatorName);
        }

        /// <summary>
        /// 欠款支付：欠款增加，记欠款日志（注意参数顺序：remark在billCode前）
        /// </summary>
        public bool OverdraftPay(MemberInfo mi, decimal amount, string remark, string billCode, string operatorID, string operatorName)
        {
            MemberInfo m = GetItem(mi.GID);
            if (m.GID == "")
            {
                return false;
            }
            MemberOverdraftLogInfo log = new MemberOverdraftLogInfo();
            log.GID = FuncUtility.Utils.GID;
            log.ShopName = CurrentShopName();
            log.BillCode = billCode;
            log.CreateTime = DateTime.Now;
            log.MemberName = m.MemberName;
            log.CardNumber = m.CardNumber;
            log.Increase = amount;
            log.Overdraft = m.Overdraft + amount;
            log.BizReason = remark;
            log.OperatorName = operatorName;
            return GetDbUtility().ExecuteNonQuery("update Member set Overdraft={0} where GID={1}", log.Overdraft, m.GID) > 0
                && AddItem("MemberOverdraftLog", log);
        }

        // 会员资金、积分变动记录
        private bool AddBusiness(MemberInfo m, string billCode, string bizType, string reason, decimal increase, decimal decrease, decimal balance, int score, int points, string operatorName)
        {
            MemberBusinessInfo b = new MemberBusinessInfo();
            b.GID = FuncUtility.Utils.GID;
            b.ShopName = CurrentShopName();
            b.BillCode = billCode;
            b.CreateTime = DateTime.Now;
            b.MemberName = m.MemberName;
            b.CardNumber = m.CardNumber;
            b.MobilePhone = m.MobilePhone;
            b.BalanceIncrease = increase;
            b.BalanceDecrease = decrease;
            b.ModifiedBalance = balance;
            b.ScoreIncrease = Math.Max(score, 0);
            b.ScoreDecrease = Math.Max(-score, 0);
            b.ModifiedScore = points;
            b.BizType = bizType;
            b.BizReason = reason;
            b.OperatorName = operatorName;
            return AddItem("MemberBusiness", b);
        }

        public MemberInfo[] Search(string key, string searchType, bool useCreateTime, DateTime start, DateTime end, string status, long shopID)
        {
            return Search(key, searchType, useCreateTime, start, end, status, "", shopID);
        }

        /// <summary>
        /// 会员检索：searchType 会员姓名/会员卡号/会员编号/手机号码；status "所有状态"或""不限，"过期"为已到期；gradeID ""不限；shopID 0为所有店
        /// </summary>
        public MemberInfo[] Search(string key, string searchType, bool useCreateTime, DateTime start, DateTime end, string status, string gradeID, long shopID)
        {
            string sql = Select + " where " + ShopWhere("m.ShopName", 0);
            int k = Array.IndexOf(new string[] { "会员姓名", "会员卡号", "会员编号", "手机号码" }, searchType);
            if (k >= 0 && !string.IsNullOrEmpty(key))
            {
                sql += " and m." + new string[] { "MemberName", "CardNumber", "MemberCode", "MobilePhone" }[k] + " like {1}";
            }
            if (useCreateTime)
            {
                sql += " and m.CreateTime>={2} and m.CreateTime<={3}";
            }
            if (status == "过期")
            {
                sql += " and m.ExpireTime<{5}";
            }
            else if (!string.IsNullOrEmpty(status) && status != "所有状态")
            {
                sql += " and m.Status={4}";
            }
            if (!string.IsNullOrEmpty(gradeID))
            {
                sql += " and m.GradeID={6}";
            }
            return GetListBySql<MemberInfo>(sql + " order by m.CreateTime", shopID, "%" + key + "%", start, end, status, DateTime.Now, gradeID);
        }

        /// <summary>
        /// 某月某日生日的会员，birthType Solar/Lunar
        /// </summary>
        public MemberInfo[] BirthMember(int month, int day, string birthType, long softAccountID)
        {
            return GetListBySql<MemberInfo>(Select + " where m.BirthType={0} and m.BirthMonth={1} and m.BirthDay={2} and m.Status<>'注销' and "
                + ShopWhere("m.ShopName", 3) + " order by m.MemberName", birthType, month, day, softAccountID);
        }

        /// <summary>
        /// 批量赠送的会员筛选；各上限为0表示不限
        /// </summary>
        public MemberInfo[] SelectMatchMembers(string gradeID, decimal consumeFrom, decimal consumeTo, int scoreFrom, int scoreTo, int daysFrom, int daysTo,
            bool useLastConsume, DateTime lastFrom, DateTime lastTo, long softAccountID)
        {
            string sql = Select + " where m.Status<>'注销' and m.TotalConsume>={1} and m.BalanceScore>={3} and " + TimeLen + ">={5} and " + ShopWhere("m.ShopName", 9);
            sql += string.IsNullOrEmpty(gradeID) ? "" : " and m.GradeID={0}";
            sql += consumeTo > 0 ? " and m.TotalConsume<={2}" : "";
            sql += scoreTo > 0 ? " and m.BalanceScore<={4}" : "";
            sql += daysTo > 0 ? " and " + TimeLen + "<={6}" : "";
            sql += useLastConsume ? " and m.LastConsumeTime>={7} and m.LastConsumeTime<={8}" : "";
            return GetListBySql<MemberInfo>(sql + " order by m.MemberName", gradeID, consumeFrom, consumeTo, scoreFrom, scoreTo, daysFrom, daysTo,
                lastFrom, lastTo, softAccountID);
        }

        public bool SetCardMiss(string gid)
        {
            return SetStatus(gid, "挂失");
        }

        public bool SetCardNormal(string gid)
        {
            return SetStatus(gid, "正常");
        }

        public bool SetSignOut(string gid)
        {
            return SetStatus(gid, "注销");
        }

        private bool SetStatus(string gid, string status)
        {
            return GetDbUtility().ExecuteNonQuery("update Member set Status={0} where GID={1}", status, gid) > 0;
        }

        /// <summary>
        /// 设置密码，""为清空
        /// </summary>
        public bool SetPass(string gid, string password)
        {
            return GetDbUtility().ExecuteNonQuery("update Member set MemberPass={0} where GID={1}", password ?? "", gid) > 0;
        }

        /// <summary>
        /// 会员晋级：改会员等级
        /// </summary>
        public bool SetGrade(string gid, string gradeID, string gradeName)
        {
            return GetDbUtility().ExecuteNonQuery("update Member set GradeID={0}, GradeName={1} where GID={2}", gradeID, gradeName, gid) > 0;
        }

        /// <summary>
        /// 取款：余额减取款额，记资金变动；取款额超过余额时不办理
        /// </summary>
        public bool MoneyBack(MemberInfo mi, string billCode, string remark, decimal amount, string operatorID, string operatorName)
        {
            MemberInfo m = GetItem(mi.GID);
            if (m.GID == "" || amount <= 0 || amount > m.Balance)
            {
                return false;
            }
            return GetDbUtility().ExecuteNonQuery("update Member set Balance={0} where GID={1}", m.Balance - amount, m.GID) > 0
                && AddBusiness(m, billCode, "取款", remark, 0, amount, m.Balance - amount, 0, m.BalanceScore, operatorName);
        }

        /// <summary>
        /// 还款：欠款减还款额，记欠款日志；还款额超过欠款时不办理
        /// </summary>
        public bool Repay(MemberInfo mi, decimal amount, string remark, string billCode, string operatorID, string operatorName)
        {
            MemberInfo m = GetItem(mi.GID);
            if (m.GID == "" || amount <= 0 || amount > m.Overdraft)
            {
                return false;
            }
            MemberOverdraftLogInfo log = new MemberOverdraftLogInfo();
            log.GID = FuncUtility.Utils.GID;
            log.ShopName = CurrentShopName();
            log.BillCode = billCode;
            log.CreateTime = DateTime.Now;
            log.MemberName = m.MemberName;
            log.CardNumber = m.CardNumber;
            log.Decrease = amount;
            log.Overdraft = m.Overdraft - amount;
            log.BizReason = remark;
            log.OperatorName = operatorName;
            return GetDbUtility().ExecuteNonQuery("update Member set Overdraft={0} where GID={1}", log.Overdraft, m.GID) > 0
                && AddItem("MemberOverdraftLog", log);
        }

        public bool Add(MemberInfo item)
        {
            return AddItem("Member", item);
        }

        public bool Update(MemberInfo item)
        {
            return UpdateItem("Member", item, "GID");
        }

        /// <summary>
        /// 积分变更（score可为负），记资金变动
        /// </summary>
        public bool ChangeScore(MemberInfo mi, string billCode, int score, string reason, string operatorName)
        {
            MemberInfo m = GetItem(mi.GID);
            int points = m.BalanceScore + score;
            return m.GID != "" && GetDbUtility().ExecuteNonQuery("update Member set BalanceScore={0} where GID={1}", points, m.GID) > 0
                && AddBusiness(m, billCode, "积分变更", reason, 0, 0, m.Balance, score, points, operatorName);
        }

        /// <summary>
        /// 退卡：余额清零并注销，记资金变动
        /// </summary>
        public bool CardBack(MemberInfo mi, string billCode, string reason, string operatorName)
        {
            MemberInfo m = GetItem(mi.GID);
            return m.GID != "" && GetDbUtility().ExecuteNonQuery("update Member set Balance=0, Status='注销' where GID={0}", m.GID) > 0
                && AddBusiness(m, billCode, "退卡", reason, 0, m.Balance, 0, 0, m.BalanceScore, operatorName);
        }
    }
}
