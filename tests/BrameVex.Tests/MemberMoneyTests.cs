using System;
using System.Reflection;
using System.Windows.Forms;
using BrameVex.Member;
using ControlLibs;
using DataProcess;
using Entity;
using MemberInfo = Entity.MemberInfo;
using FuncUtility;
using Xunit;

namespace BrameVex.Tests
{
    [Collection("MainDb")]
    public class MemberMoneyTests
    {
        static MemberMoneyTests()
        {
            TestEnv.Init();
            BaseForm.GBL_OperatorName = "admin";
            BaseForm.GBL_SoftAccount = new SoftAccount().GetItem();
        }

        // 新会员（卡号、手机号各不相同），返回卡号
        private static string NewMember(decimal balance, decimal overdraft)
        {
            string gid = Utils.GID;
            BaseProcess.GetDbUtility().ExecuteNonQuery("insert into Member (GID, MemberName, CardNumber, MobilePhone, Status, Balance, Overdraft, CreateTime, ExpireTime)"
                + " values ({0}, '李四', {1}, {2}, '正常', {3}, {4}, {5}, {6})", gid, gid.Substring(0, 10), "M" + gid.Substring(0, 10),
                balance, overdraft, DateTime.Now, DateTime.Now.AddYears(1));
            return gid.Substring(0, 10);
        }

        private static MemberInfo Get(string card) { return new DataProcess.Member().GetItemByCardNumber(card); }

        private static Control Ctl(Form f, string name) { return (Control)f.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f); }

        // 按卡号或手机查找会员，填金额后确定
        private static T Save<T>(T f, string key, string amount) where T : Form
        {
            TestEnv.Answer(x => DialogResult.OK);
            f.Show();
            Ctl(f, "txtKey").Text = key;
            Run(f, "btnFind_Click");
            Ctl(f, "txtAmount").Text = amount;
            Run(f, "btnSave_Click");
            return f;
        }

        private static void Run(Form f, string method)
        {
            f.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(f, new object[] { null, EventArgs.Empty });
        }

        private static object Scalar(string sql, string key)
        {
            return BaseProcess.GetDbUtility().ExecuteScalar(sql, key);
        }

        [Fact]
        public void DepositAddsAmountAndGiftWithFinanceAndLog()
        {
            string card = NewMember(100, 0);
            FrmStoreMoney f = new FrmStoreMoney();
            Ctl(f, "txtPresent").Text = "20";
            Assert.Equal(DialogResult.OK, Save(f, card, "200").DialogResult);
            MemberInfo mi = Get(card);
            Assert.Equal(320m, mi.Balance);
            Assert.Equal(200m, mi.TotalStore);
            Assert.Equal(20m, mi.TotalOffers);
            Assert.Equal(200m, Convert.ToDecimal(Scalar("select sum(Income) from FinanceBalance where MemberID={0} and BalanceType='会员存款'", mi.GID)));
            Assert.Equal(1L, Scalar("select count(*) from MemberLog where MemberID={0} and LogType='会员存款'", mi.GID));
            Assert.Equal(220m, Convert.ToDecimal(Scalar("select BalanceIncrease from MemberBusiness where CardNumber={0} and BizType='存款'", card)));
        }

        [Fact]
        public void RepayLowersDebtFoundByMobile()
        {
            string card = NewMember(0, 80);
            Assert.Equal(DialogResult.OK, Save(new FrmRepay(), "M" + card, "50").DialogResult);
            MemberInfo mi = Get(card);
            Assert.Equal(30m, mi.Overdraft);
            Assert.Equal(50m, Convert.ToDecimal(Scalar("select Decrease from MemberOverdraftLog where CardNumber={0}", card)));
            Assert.Equal(50m, Convert.ToDecimal(Scalar("select Income from FinanceBalance where MemberID={0} and BalanceType='会员还款'", mi.GID)));
            Assert.Equal(1L, Scalar("select count(*) from MemberLog where MemberID={0} and LogType='会员还款'", mi.GID));
        }

        [Fact]
        public void WithdrawTakesFromStoredValue()
        {
            string card = NewMember(100, 0);
            Assert.Equal(DialogResult.OK, Save(new FrmMoneyBack(), card, "30").DialogResult);
            MemberInfo mi = Get(card);
            Assert.Equal(70m, mi.Balance);
            Assert.Equal(30m, Convert.ToDecimal(Scalar("select Outlay from FinanceBalance where MemberID={0} and BalanceType='会员取款'", mi.GID)));
            Assert.Equal(30m, Convert.ToDecimal(Scalar("select BalanceDecrease from MemberBusiness where CardNumber={0} and BizType='取款'", card)));
            Assert.Equal(1L, Scalar("select count(*) from MemberLog where MemberID={0} and LogType='会员取款'", mi.GID));
        }

        [Fact]
        public void WithdrawMoreThanStoredValueIsRefused()
        {
            string card = NewMember(100, 0);
            Assert.NotEqual(DialogResult.OK, Save(new FrmMoneyBack(), card, "150").DialogResult);
            MemberInfo mi = Get(card);
            Assert.Equal(100m, mi.Balance);
            Assert.Contains(TestEnv.Seen, s => s.Contains("取款金额不能超过卡内余额"));
            Assert.Equal(0L, Scalar("select count(*) from FinanceBalance where MemberID={0}", mi.GID));
            Assert.False(new DataProcess.Member().MoneyBack(mi, "x", "会员取款", 150, "", "admin"));
        }
    }
}
