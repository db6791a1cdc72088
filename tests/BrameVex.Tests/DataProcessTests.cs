using System;
using System.Data;
using System.Windows.Forms;
using DataProcess;
using Entity;
using FuncUtility;
using Xunit;

namespace BrameVex.Tests
{
    [Collection("MainDb")]
    public class DataProcessTests
    {
        static DataProcessTests()
        {
            TestEnv.Init();
        }

        private static string NewMember(string name, decimal balance, int score)
        {
            string gid = Utils.GID;
            BaseProcess.GetDbUtility().ExecuteNonQuery("insert into Member (GID, MemberName, MemberCode, CardNumber, MobilePhone, Status, Balance, BalanceScore, CreateTime)"
                + " values ({0},{1},{2},{3},{4},'正常',{5},{6},{7})", gid, name, "M" + gid.Substring(0, 8), "C" + gid.Substring(0, 8),
                "139" + gid.Substring(0, 8), balance, score, DateTime.Now);
            return gid;
        }

        private static void CheckOut(BillMainInfo bill, MemberInfo mi)
        {
            BaseProcess.StartTrans();
            Assert.True(new BillMain().CheckOut(bill));
            Assert.True(new DataProcess.Member().Consume(mi, bill.BillCode, "消费结账", bill.MemberCardPay, bill.ConsumeScore, "op", "admin"));
            FinanceBalanceInfo fb = new FinanceBalanceInfo();
            fb.GID = Utils.GID;
            fb.BillCode = bill.BillCode;
            fb.Income = bill.MemberCardPay;
            fb.Payment = "会员卡";
            fb.FinanceTypeValue = FinanceBalanceInfo.FinanceTypeEnum.消费结账;
            Assert.True(new FinanceBalance().Add(fb));
        }

        private static long Count(string sql, params object[] values)
        {
            return (long)BaseProcess.GetDbUtility().ExecuteScalar(sql, values);
        }

        [Fact]
        public void CheckOutMovesBalanceAndPointsAndSettlesTheBill_RollbackLeavesAll()
        {
            DataProcess.Member m = new DataProcess.Member();
            MemberInfo mi = m.GetItem(NewMember("结账会员", 100m, 10));
            BillMainInfo bill = new BillMainInfo();
            bill.GID = Utils.GID;
            bill.BillCode = "KD-" + bill.GID.Substring(0, 8);
            bill.MemberID = mi.GID;
            bill.ShouldPay = 80m;
            Assert.True(new BillMain().Add(bill));
            bill.ActualPay = 80m;
            bill.MemberCardPay = 80m;
            bill.ConsumeScore = 8;

            CheckOut(bill, mi);
            BaseProcess.RollBackTrans();
            Assert.Equal(100m, m.GetItem(mi.GID).Balance);
            Assert.Equal(10, m.GetItem(mi.GID).BalanceScore);
            Assert.Equal(0, new BillMain().GetItem(bill.GID).Status);
            Assert.Equal(0L, Count("select count(*) from FinanceBalance where BillCode={0}", bill.BillCode));
            Assert.Equal(0L, Count("select count(*) from MemberBusiness where BillCode={0}", bill.BillCode));

            CheckOut(bill, mi);
            BaseProcess.CommitTrans();
            MemberInfo after = m.GetItem(mi.GID);
            Assert.Equal(20m, after.Balance);
            Assert.Equal(18, after.BalanceScore);
            Assert.Equal(1, after.ConsumeTimes);
            BillMainInfo settled = new BillMain().GetItem(bill.GID);
            Assert.Equal(1, settled.Status);
            Assert.Equal("已结账", settled.StatusName);
            Assert.Equal(1L, Count("select count(*) from FinanceBalance where BillCode={0}", bill.BillCode));
            Assert.Equal(1L, Count("select count(*) from MemberBusiness where BillCode={0} and ModifiedBalance=20 and ScoreIncrease=8", bill.BillCode));
            // 已结账的单据不能再结账，也不能撤销
            Assert.False(new BillMain().CheckOut(bill));
            Assert.False(new BillMain().Delete(bill.GID));
        }

        [Fact]
        public void SetBillIDBindsAndFreesAHandTag()
        {
            Brand b = new Brand();
            string gid = Utils.GID, bill = Utils.GID;
            BaseProcess.GetDbUtility().ExecuteNonQuery("insert into Brand (GID, BrandName, BillID, IsSys) values ({0},'A01','',0)", gid);
            long free = b.GetEmptyCount();
            b.SetBillID(gid, bill);
            Assert.Equal(gid, b.GetItemByBillID(bill).GID);
            Assert.Equal(free - 1, b.GetEmptyCount());
            b.SetBillID(gid, "", "A01");
            Assert.Equal("", b.GetItem(gid).BillID);
            Assert.Equal("", b.GetItemByBillID(bill).GID);
            Assert.Equal(free, b.GetEmptyCount());
        }

        [Fact]
        public void MemberSearchFiltersByEachSearchType()
        {
            DataProcess.Member m = new DataProcess.Member();
            string name = "检索" + Utils.GID.Substring(0, 6);
            MemberInfo mi = m.GetItem(NewMember(name, 0m, 0));
            NewMember("检索他人", 0m, 0);
            string[] types = { "会员姓名", "会员卡号", "会员编号", "手机号码" };
            string[] keys = { name, mi.CardNumber, mi.MemberCode, mi.MobilePhone };
            for (int i = 0; i < types.Length; i++)
            {
                MemberInfo[] found = m.Search(keys[i], types[i], false, DateTime.Now, DateTime.Now, "所有状态", 0);
                Assert.Single(found);
                Assert.Equal(mi.GID, found[0].GID);
            }
            Assert.Empty(m.Search(name, "会员姓名", false, DateTime.Now, DateTime.Now, "挂失", 0));
            m.SetCardMiss(mi.GID);
            Assert.Single(m.Search(name, "会员姓名", false, DateTime.Now, DateTime.Now, "挂失", 0));
            Assert.Empty(m.Search(name, "会员姓名", true, DateTime.Now.AddDays(-3), DateTime.Now.AddDays(-2), "所有状态", 0));
            Assert.Equal(mi.GID, m.GetItemByCardCode(Utils.GetHexCode(mi.CardNumber)).GID);
        }

        [Fact]
        public void MissingRowsComeBackAsEmptyObjectsWithEmptyStrings()
        {
            MemberInfo none = new DataProcess.Member().GetItem("nope");
            Assert.Equal("", none.MemberName);
            Assert.Equal("", none.GradeName);
            Assert.Equal("", new BillMain().GetItem("nope").BillCode);
            Assert.Equal("", new MemberDiscountSuit().GetItem("nope").SuitName);
            Assert.Null(new Agent().GetItem(-1));
            Assert.False(new MemberDiscountSuit().Update(new MemberDiscountSuit().GetItem("nope")));
            Assert.Empty(BaseProcess.GetDataSet(null).Tables[0].Rows);

            DataGridView dgv = new DataGridView();
            dgv.BindingContext = new BindingContext();
            Assert.Equal("", BaseProcess.FindKeyValueFormGridSingle(dgv));
            MemberInfo[] list = { new DataProcess.Member().GetItem(NewMember("表格", 0m, 0)) };
            BaseProcess.FillDataGridView(dgv, "GID", new string[] { "GID:GID:80", "MemberName:姓名:80" }, BaseProcess.GetDataSet(list), "MemberName");
            Assert.False(dgv.Columns["GID"].Visible);
            Assert.Equal("姓名", dgv.Columns["MemberName"].HeaderText);
            dgv.CurrentCell = dgv.Rows[0].Cells[1];
            Assert.Equal(list[0].GID, BaseProcess.FindKeyValueFormGridSingle(dgv));
        }

        [Fact]
        public void ReportSearchTakesBothEndsOfTheRangeAndTheAllSentinel()
        {
            DataProcess.Member m = new DataProcess.Member();
            MemberInfo mi = m.GetItem(NewMember("欠款" + Utils.GID.Substring(0, 6), 0m, 0));
            DateTime start = DateTime.Now;
            Assert.True(m.OverdraftPay(mi, 30m, "消费结账", "GZ-1", "op", "admin"));
            Assert.Equal(30m, m.GetItem(mi.GID).Overdraft);
            MemberOverdraftLog log = new MemberOverdraftLog();
            MemberOverdraftLogInfo[] rows = log.Search(start, DateTime.Now, "会员姓名", mi.MemberName, 0);
            Assert.Single(rows);
            Assert.Equal(30m, rows[0].Overdraft);
            DateTime at = rows[0].CreateTime;
            Assert.Single(log.Search(at, at, "会员卡号", mi.CardNumber, 0));
            Assert.Contains(log.Search(at, at, "所有内容", "无关", 0), r => r.GID == rows[0].GID);
            Assert.Empty(log.Search(at.AddSeconds(1), DateTime.Now.AddSeconds(1), "会员姓名", mi.MemberName, 0));
        }
    }
}
