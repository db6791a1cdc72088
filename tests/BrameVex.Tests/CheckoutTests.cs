using System;
using System.Reflection;
using System.Windows.Forms;
using BrameVex.Business;
using BrameVex.CommForms;
using ControlLibs;
using DataProcess;
using Entity;
using FuncUtility;
using Xunit;

namespace BrameVex.Tests
{
    [Collection("MainDb")]
    public class CheckoutTests
    {
        static CheckoutTests()
        {
            TestEnv.Init();
            BaseForm.GBL_OperatorName = "admin";
        }

        private static T Get<T>(object o, string field) { return (T)o.GetType().GetField(field, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(o); }

        private static void Run(object o, string method)
        {
            o.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(o, new object[] { null, EventArgs.Empty });
        }

        private static long Count(string sql, string key)
        {
            return Convert.ToInt64(BaseProcess.GetDbUtility().ExecuteScalar(sql, key));
        }

        // 会员（余额100、积分score、密码123，等级100分抵1元）在手牌上的150元单，项目每元1分
        private static BillMainInfo Seed(int status, int score)
        {
            string member = Utils.GID, project = Utils.GID;
            MemberGradeInfo mgi = new MemberGradeInfo();
            mgi.GID = Utils.GID;
            mgi.GradeName = "金卡" + project.Substring(0, 6);
            mgi.ConvertRate = 100;
            Assert.True(new MemberGrade().Add(mgi));
            BaseProcess.GetDbUtility().ExecuteNonQuery("insert into Member (GID, MemberName, CardNumber, MemberPass, Status, GradeID, Balance, BalanceScore, CreateTime)"
                + " values ({0}, '张三', {1}, '123', '正常', {2}, 100, {3}, {4})", member, member.Substring(0, 8), mgi.GID, score, DateTime.Now);
            ProjectInfo pi = new ProjectInfo();
            pi.GID = project;
            pi.ProjectName = "洗剪吹";
            pi.ScoreScale = 1;
            Assert.True(new Project().Add(pi));

            BillMainInfo bmi = new BillMainInfo();
            bmi.GID = Utils.GID;
            bmi.BillCode = Utils.CreateSNNumber("XF-");
            bmi.MemberID = member;
            bmi.BrandID = Utils.GID;
            bmi.ShouldPay = 150;
            bmi.Status = status;
            Assert.True(new BillMain().Add(bmi));
            BillItemInfo bii = new BillItemInfo();
            bii.GID = Utils.GID;
            bii.BillID = bmi.GID;
            bii.ItemID = project;
            bii.ItemName = pi.ProjectName;
            bii.UsageAmt = 1;
            bii.OrignFee = bii.DeductFee = bii.TotalFee = 150;
            Assert.True(new BillItem().Add(bii));
            BrandInfo bi = new BrandInfo();
            bi.GID = bmi.BrandID;
            bi.BrandName = "手牌" + bmi.BillCode;
            bi.BillID = bmi.GID;
            Assert.True(new Brand().Add(bi));
            return bmi;
        }

        // 打开结账窗，会员卡预填余额，另付现金 cash、积分 score，按结账；密码框输入 pass，确认框答“是”
        private static FrmBillCheckOut CheckOut(BillMainInfo bmi, string cash, string score, string pass, Action meanwhile = null)
        {
            TestEnv.Answer(f =>
            {
                if (!(f is FrmInputPass)) return DialogResult.Yes;
                Get<TextBox>(f, "txtPass").Text = pass;
                Run(f, "btnOK_Click");
                return f.DialogResult == DialogResult.OK ? DialogResult.OK : DialogResult.Cancel;
            });
            FrmBillCheckOut frm = new FrmBillCheckOut(bmi.GID);
            frm.Show();
            if (meanwhile != null) meanwhile();
            Get<CheckBox>(frm, "chkPrint").Checked = true;
            Get<CheckBox>(frm, "chkCashPay").Checked = true;
            Get<TextBox>(frm, "txtCashPay").Text = cash;
            Get<CheckBox>(frm, "chkScorePay").Checked = score != "";
            Get<TextBox>(frm, "txtScorePay").Text = score;
            Run(frm, "btnCheckOut_Click");
            return frm;
        }

        [Fact]
        public void MemberBillIsSettledByCardAndCash()
        {
            BillMainInfo bmi = Seed(0, 500);
            FrmBillCheckOut frm = CheckOut(bmi, "50", "", "123");

            Assert.Equal(DialogResult.OK, frm.DialogResult);
            Assert.Contains("系统提示:结账成功", TestEnv.Seen);
            BillMainInfo after = new BillMain().GetItem(bmi.GID);
            Assert.Equal(1, after.Status);
            Assert.Equal(100m, after.MemberCardPay);
            Assert.Equal(50m, after.CashPay);
            Entity.MemberInfo mi = new DataProcess.Member().GetItem(bmi.MemberID);
            Assert.Equal(0m, mi.Balance);
            Assert.Equal(650, mi.BalanceScore);
            Assert.Equal(2, Count("select count(*) from FinanceBalance where BillCode={0}", bmi.BillCode));
            Assert.Equal(150m, Convert.ToDecimal(BaseProcess.GetDbUtility().ExecuteScalar("select sum(Income) from FinanceBalance where BillCode={0}", bmi.BillCode)));
            Assert.Equal(1, Count("select count(*) from MemberLog where BillCode={0}", bmi.BillCode));
            Assert.Equal("", new Brand().GetItem(bmi.BrandID).BillID);
        }

        private static void Refused(BillMainInfo bmi, string cash, string pass, string message)
        {
            CheckOut(bmi, cash, "", pass);
            Assert.Contains("系统提示:" + message, TestEnv.Seen);
            Entity.MemberInfo mi = new DataProcess.Member().GetItem(bmi.MemberID);
            Assert.Equal(100m, mi.Balance);
            Assert.Equal(500, mi.BalanceScore);
            Assert.Equal(0, Count("select count(*) from FinanceBalance where BillCode={0}", bmi.BillCode));
            Assert.Equal(bmi.GID, new Brand().GetItem(bmi.BrandID).BillID);
        }

        [Fact]
        public void UnderpaidBillIsRefused()
        {
            BillMainInfo bmi = Seed(0, 500);
            Refused(bmi, "49", "123", "实收金额不能小于应收金额！请调整");
            Assert.Equal(0, new BillMain().GetItem(bmi.GID).Status);
        }

        [Fact]
        public void SettledBillIsRefused()
        {
            Refused(Seed(1, 500), "50", "123", "当前单据已经结账，无需再结");
        }

        [Fact]
        public void WrongPasswordIsRefused()
        {
            BillMainInfo bmi = Seed(0, 500);
            Refused(bmi, "50", "321", "会员密码不正确，结账终止");
            Assert.Equal(0, new BillMain().GetItem(bmi.GID).Status);
        }

        // 结账窗打开后会员被删除：会员消费失败，两种结账窗都回滚，单据不结账
        [Fact]
        public void BillOfAMemberRemovedMeanwhileIsNotSettled()
        {
            foreach (bool quick in new bool[] { false, true })
            {
                BillMainInfo bmi = Seed(0, 500);
                Action remove = () => BaseProcess.GetDbUtility().ExecuteNonQuery("delete from Member where GID={0}", bmi.MemberID);
                if (quick)
                {
                    FrmEasyCheckOut frm = new FrmEasyCheckOut(bmi.GID);
                    frm.Show();
                    remove();
                    TestEnv.Seen.Clear();
                    Get<TextBox>(frm, "txtCashPay").Text = "150";
                    Run(frm, "btnSave_Click");
                }
                else
                {
                    CheckOut(bmi, "50", "", "123", remove);
                }
                Assert.Contains("系统提示:发生错误，结账失败！", TestEnv.Seen);
                Assert.Equal(0, new BillMain().GetItem(bmi.GID).Status);
                Assert.Equal(0, Count("select count(*) from FinanceBalance where BillCode={0}", bmi.BillCode));
            }
        }

        [Fact]
        public void PointsPayIsCappedAtWhatIsStillDue()
        {
            // 余额付100，积分输入80元只收50元（5000分），不产生找零
            BillMainInfo bmi = Seed(0, 20000);
            CheckOut(bmi, "", "80", "123");
            BillMainInfo after = new BillMain().GetItem(bmi.GID);
            Assert.Equal(1, after.Status);
            Assert.Equal(50m, after.ScorePay);
            Assert.Equal(150m, after.ActualPay);
            Assert.Equal(20000 - 5000 + 150, new DataProcess.Member().GetItem(bmi.MemberID).BalanceScore);
            Assert.Equal(0, Count("select count(*) from FinanceBalance where BillCode={0} and Remark='找零支出'", bmi.BillCode));
        }
    }
}
