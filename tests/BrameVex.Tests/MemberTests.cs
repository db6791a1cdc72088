using System;
using System.Reflection;
using System.Windows.Forms;
using BrameVex.Member;
using ControlLibs;
using DataProcess;
using Entity;
using FuncUtility;
using Xunit;
using MemberInfo = Entity.MemberInfo;

namespace BrameVex.Tests
{
    [Collection("MainDb")]
    public class MemberTests
    {
        static MemberTests()
        {
            TestEnv.Init();
            BaseForm.GBL_OperatorName = "admin";
            BaseForm.GBL_SoftAccount = new SoftAccount().GetItem();
            BaseProcess.SoftAccountID = BaseForm.GBL_SoftAccount.ID;
        }

        private static T Show<T>(T f) where T : Form { f.Show(); return f; }

        private static T Get<T>(object o, string field) { return (T)o.GetType().GetField(field, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(o); }

        private static void Run(object o, string method, params object[] args)
        {
            MethodInfo m = o.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance);
            m.Invoke(o, args.Length > 0 ? args : new object[] { null, EventArgs.Empty });
        }

        private static long Count(string sql, params object[] values)
        {
            return Convert.ToInt64(BaseProcess.GetDbUtility().ExecuteScalar(sql, values));
        }

        // 新建一个等级（卡费10元），返回其GID
        private static string Grade(string name)
        {
            MemberGradeInfo g = new MemberGradeInfo();
            g.GID = Utils.GID;
            g.GradeName = name;
            g.CardFee = 10m;
            g.ExpiredDay = 365;
            new MemberGrade().Add(g);
            return g.GID;
        }

        // 经办卡窗体开一个会员
        private static MemberInfo Open(string name, string gradeID, decimal store, string birthType, DateTime birth, string mobile)
        {
            TestEnv.Answer(f => DialogResult.Yes);
            FrmMemberOP op = Show(new FrmMemberOP());
            ComboBox cbo = Get<ComboBox>(op, "cboGrade");
            foreach (MemberGradeInfo g in cbo.Items) if (g.GID == gradeID) cbo.SelectedItem = g;
            Get<TextBox>(op, "txtCardNumber").Text = "C" + Utils.GID.Substring(0, 10);
            Get<TextBox>(op, "txtMemberName").Text = name;
            Get<TextBox>(op, "txtMobilePhone").Text = mobile;
            Get<TextBox>(op, "txtStore").Text = store.ToString();
            Get<ComboBox>(op, "cboBirthType").SelectedIndex = birthType == "Lunar" ? 1 : 0;
            Get<DateTimePicker>(op, "dtpBirthDate").Value = birth;
            Run(op, "btnSave_Click");
            Assert.Equal(DialogResult.OK, op.DialogResult);
            return op.DataResult;
        }

        private static FrmMemberList Find(string name)
        {
            FrmMemberList list = Show(new FrmMemberList());
            Get<TextBox>(list, "txtSearchKey").Text = name;
            Get<ComboBox>(list, "cboSearchType").Text = "会员姓名";
            Run(list, "btnSearch_Click");
            DataGridView dgv = Get<DataGridView>(list, "dgvMemberList");
            if (dgv.Rows.Count > 0) dgv.CurrentCell = dgv.Rows[0].Cells["MemberName"];
            return list;
        }

        [Fact]
        public void OpenedMemberIsFoundInTheListAndEdited()
        {
            string k = Utils.GID.Substring(0, 6);
            MemberInfo mi = Open("开卡" + k, Grade("级" + k), 100m, "Solar", new DateTime(1990, 5, 6), "13900000000");
            Assert.Equal(100m, mi.Balance);
            Assert.Equal("级" + k, mi.GradeName);
            Assert.Equal(5, mi.BirthMonth);
            // 卡费和首存各一笔收入，开卡、存款各一条日志，存款一条资金变动
            Assert.Equal(110m, Convert.ToDecimal(BaseProcess.GetDbUtility().ExecuteScalar("select sum(Income) from FinanceBalance where MemberID={0}", mi.GID)));
            Assert.Equal(2, Count("select count(*) from MemberLog where MemberID={0}", mi.GID));
            Assert.Equal(1, Count("select count(*) from MemberBusiness where CardNumber={0} and BalanceIncrease=100", mi.CardNumber));

            FrmMemberList list = Find("开卡" + k);
            DataGridView dgv = Get<DataGridView>(list, "dgvMemberList");
            Assert.Equal(1, dgv.Rows.Count);
            Assert.Equal(mi.CardNumber, dgv.Rows[0].Cells["CardNumber"].Value);
            Get<ComboBox>(list, "cboStatus").Text = "挂失";
            Run(list, "btnSearch_Click");
            Assert.Equal(0, dgv.Rows.Count);

            // 修改会员：列表中选中后改名
            Get<ComboBox>(list, "cboStatus").Text = "所有状态";
            Run(list, "btnSearch_Click");
            dgv.CurrentCell = dgv.Rows[0].Cells["MemberName"];
            TestEnv.Answer(delegate (Form f)
            {
                if (f is FrmMemberOP)
                {
                    Get<TextBox>(f, "txtMemberName").Text = "开卡" + k + "改";
                    Run(f, "btnSave_Click");
                }
                return f.DialogResult == DialogResult.None ? DialogResult.Yes : f.DialogResult;
            });
            Run(list, "btnModifyMember_Click");
            Assert.Equal("开卡" + k + "改", dgv.Rows[0].Cells["MemberName"].Value);
            Assert.Equal(100m, new DataProcess.Member().GetItem(mi.GID).Balance);
        }

        [Fact]
        public void CardLossAndItsUndoChangeStatusAndWriteLogs()
        {
            string k = Utils.GID.Substring(0, 6);
            MemberInfo mi = Open("挂失" + k, Grade("级" + k), 0m, "Solar", new DateTime(1990, 5, 6), "");
            FrmMemberList list = Find("挂失" + k);
            TestEnv.Answer(f => DialogResult.Yes);
            Run(list, "btnCardMiss_Click");
            Assert.Equal("挂失", new DataProcess.Member().GetItem(mi.GID).Status);
            Assert.Equal("取消挂失", Get<Button>(list, "btnCardMiss").Text);
            Run(list, "btnCardMiss_Click");
            Assert.Equal("正常", new DataProcess.Member().GetItem(mi.GID).Status);
            Assert.Equal(1, Count("select count(*) from MemberLog where MemberID={0} and LogType='会员挂失' and BillCode like 'GS-%'", mi.GID));
            Assert.Equal(1, Count("select count(*) from MemberLog where MemberID={0} and LogType='取消挂失' and OperatorName='admin'", mi.GID));
        }

        [Fact]
        public void PointsChangeAddsToTheMemberAndRefusesANegativeBalance()
        {
            string k = Utils.GID.Substring(0, 6);
            MemberInfo mi = Open("积分" + k, Grade("级" + k), 0m, "Solar", new DateTime(1990, 5, 6), "");
            FrmMemberScoreChange f = Show(new FrmMemberScoreChange());
            Get<TextBox>(f, "txtCardNumber").Text = mi.CardNumber;
            Run(f, "btnFind_Click");
            Get<TextBox>(f, "txtScore").Text = "-5";
            Run(f, "btnSave_Click");
            Assert.Contains("系统提示:变更积分不能为0，扣减后的积分不能小于0", TestEnv.Seen);
            Get<TextBox>(f, "txtScore").Text = "50";
            Run(f, "btnSave_Click");
            Assert.Equal(DialogResult.OK, f.DialogResult);
            Assert.Equal(50, new DataProcess.Member().GetItem(mi.GID).BalanceScore);
            Assert.Equal(1, Count("select count(*) from MemberLog where MemberID={0} and LogType='积分变更'", mi.GID));
        }

        [Fact]
        public void BirthdayListCountsSolarAndLunarBirthdaysOfTheTargetDay()
        {
            // 取农历日不超过28的一天，以便在日期框中填出同样的月日
            int days = 0;
            ChineseDate cd = null;
            for (; days < 40; days++)
            {
                DateTime d = DateTime.Now.AddDays(days);
                cd = new ChineseDate(d.Year, d.Month, d.Day, null);
                if (cd.ChineseDay <= 28 && days >= 2) break;
            }
            DateTime dt = DateTime.Now.AddDays(days);
            string k = Utils.GID.Substring(0, 6), grade = Grade("级" + k);
            MemberInfo lunar = Open("农历" + k, grade, 0m, "Lunar", new DateTime(2000, cd.ChineseMonth, cd.ChineseDay), "13900000001");
            MemberInfo solar = Open("阳历" + k, grade, 0m, "Solar", new DateTime(2000, dt.Month, dt.Day), "");
            // 阳历月日却记为农历生日的会员不在当天
            MemberInfo other = Open("错历" + k, grade, 0m, "Lunar", new DateTime(2000, dt.Month, dt.Day), "");

            FrmBirthdayMemberList f = Show(new FrmBirthdayMemberList());
            Get<NumericUpDown>(f, "txtDelayDay").Value = days;
            Run(f, "btnStat_Click");
            DataGridView dgv = Get<DataGridView>(f, "dgvlist");
            bool hasLunar = false, hasSolar = false, hasOther = false;
            foreach (DataGridViewRow r in dgv.Rows)
            {
                string gid = Convert.ToString(r.Cells["MemberID"].Value);
                if (gid == lunar.GID) hasLunar = (bool)r.Cells["IsSend"].Value;
                if (gid == solar.GID) hasSolar = !(bool)r.Cells["IsSend"].Value;
                if (gid == other.GID) hasOther = true;
            }
            Assert.True(hasLunar && hasSolar);
            Assert.False(hasOther);
        }

        [Fact]
        public void BatchGiftAddsBalanceAndPointsToEveryPickedMember()
        {
            string k = Utils.GID.Substring(0, 6), grade = Grade("级" + k);
            MemberInfo a = Open("赠甲" + k, grade, 50m, "Solar", new DateTime(1990, 5, 6), "");
            MemberInfo b = Open("赠乙" + k, grade, 0m, "Solar", new DateTime(1990, 5, 6), "");
            FrmMemberBatchPSTBS f = Show(new FrmMemberBatchPSTBS());
            ComboBox cbo = Get<ComboBox>(f, "cboMemberGrade");
            foreach (MemberGradeInfo g in cbo.Items) if (g.GID == grade) cbo.SelectedItem = g;
            Run(f, "btnSearch_Click");
            Assert.Equal(2, Get<DataGridView>(f, "dgvList").Rows.Count);
            Get<TextBox>(f, "txtPresentBalance").Text = "20";
            Get<TextBox>(f, "txtPresentScore").Text = "30";
            TestEnv.Answer(x => DialogResult.Yes);
            Run(f, "btnExecute_Click");
            Assert.Equal(DialogResult.OK, f.DialogResult);
            DataProcess.Member m = new DataProcess.Member();
            Assert.Equal(70m, m.GetItem(a.GID).Balance);
            Assert.Equal(30, m.GetItem(b.GID).BalanceScore);
            Assert.Equal(20m, m.GetItem(b.GID).TotalOffers);
            Assert.Equal(2, Count("select count(*) from MemberLog where LogType='会员存款' and LogContent like '店内赠送%' and MemberName like {0}", "赠_" + k));
        }

        [Fact]
        public void BirthdaySmsIsQueuedForValidNumbersWithTheEditedText()
        {
            string k = Utils.GID.Substring(0, 6), grade = Grade("级" + k);
            MemberInfo a = Open("短信甲" + k, grade, 0m, "Solar", new DateTime(1990, 5, 6), "13900000002");
            MemberInfo b = Open("短信乙" + k, grade, 0m, "Solar", new DateTime(1990, 5, 6), "");
            FrmMemberBirthSms f = Show(new FrmMemberBirthSms(3, "[会员姓名]生日快乐", new MemberInfo[] { a, b }));
            DataGridView dgv = Get<DataGridView>(f, "dgvlist");
            Assert.Equal("短信甲" + k + "生日快乐", dgv.Rows[0].Cells["BirthSms"].Value);
            dgv.CurrentCell = dgv.Rows[0].Cells["MemberName"];
            TestEnv.Answer(delegate (Form x)
            {
                if (x is FrmMemberBirthSmsEdit)
                {
                    Get<TextBox>(x, "txtSmsContent").Text = "祝" + k;
                    Run(x, "btnOK_Click");
                }
                return x.DialogResult == DialogResult.None ? DialogResult.Yes : x.DialogResult;
            });
            Run(f, "dgvlist_MouseDoubleClick", null, null);
            Run(f, "btnSend_Click");
            Assert.Contains("系统提示:成功提交【1】条生日祝福短信，其中有【1】条因没勾选或号码格式不正确没有提交", TestEnv.Seen);
            Assert.Equal(1, Count("select count(*) from SmsContent where MemberID={0} and Status=0 and TargetNumber='13900000002' and SmsContent={1}", a.GID, "祝" + k));
            Assert.Equal(0, Count("select count(*) from SmsContent where MemberID={0}", b.GID));
        }
    }
}
