using System;
using System.Reflection;
using System.Windows.Forms;
using BrameVex.PloyConfig;
using ControlLibs.NotifyEx;
using DataProcess;
using Entity;
using FuncUtility;
using Xunit;

namespace BrameVex.Tests
{
    [Collection("MainDb")]
    public class PloyTests
    {
        static PloyTests()
        {
            TestEnv.Init();
            ControlLibs.BaseForm.GBL_OperatorName = "admin";
            ControlLibs.BaseForm.GBL_SoftAccount = new SoftAccount().GetItem();
        }

        private static object Field(object o, string name)
        {
            Type t = o.GetType();
            while (t.GetField(name, BindingFlags.NonPublic | BindingFlags.Instance) == null) t = t.BaseType;
            return t.GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(o);
        }

        private static void Run(object o, string method)
        {
            typeof(FrmPloyListBase).GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(o, new object[] { null, EventArgs.Empty });
        }

        private static void Click(Form f, string method)
        {
            f.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(f, new object[] { null, EventArgs.Empty });
        }

        private static object Helper(Type t, string method, params object[] args)
        {
            return t.GetMethod(method, BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, args);
        }

        // 选中表格里 column 列为 value 的行，按“启用/停用”
        private static void Enable(FrmPloyListBase frm, string column, string value)
        {
            DataGridView dgv = (DataGridView)Field(frm, "dgvList");
            foreach (DataGridViewRow r in dgv.Rows)
            {
                if (Convert.ToString(r.Cells[column].Value) == value) dgv.CurrentCell = r.Cells[column];
            }
            Run(frm, "btnEnable_Click");
        }

        // 积分策略窗里加一条全天、全部项目每元3分的策略并启用，结账时150元的项目得450分（原为每元1分）
        [Fact]
        public void PointsPolicyFromTheListIsUsedAtCheckout()
        {
            TestEnv.Answer(f => DialogResult.Yes);
            string name = "积分策略" + Utils.GID.Substring(0, 6);
            FrmPloyScoreList frm = new FrmPloyScoreList();
            frm.Show();
            ((TextBox)Field(frm, "txtName")).Text = name;
            ((NumericUpDown)Field(frm, "nudFrom")).Value = 0;
            ((NumericUpDown)Field(frm, "nudTo")).Value = 23;
            ((TextBox)Field(frm, "txtScale")).Text = "3";
            ((CheckedListBox)Field(frm, "clbProject")).SetItemChecked(0, true);
            Run(frm, "btnAdd_Click");
            Assert.Equal("", new PloyScore().GetEnabledItem().PloyName);
            Enable(frm, "PloyName", name);
            PloyScoreInfo psi = new PloyScore().GetEnabledItem();
            Assert.Equal(name, psi.PloyName);
            Assert.Equal("all", psi.ProjectProperty);
            Assert.Equal(24, psi.EffectHours.Split(new char[] { ':' }, StringSplitOptions.RemoveEmptyEntries).Length);
            try
            {
                BillMainInfo bmi = (BillMainInfo)Helper(typeof(CheckoutTests), "Seed", 0, 500);
                Form co = (Form)Helper(typeof(CheckoutTests), "CheckOut", bmi, "50", "", "123", null);
                Assert.Equal(DialogResult.OK, co.DialogResult);
                Assert.Equal(950, new DataProcess.Member().GetItem(bmi.MemberID).BalanceScore);
                co.Dispose();
            }
            finally
            {
                TestEnv.Answer(f => DialogResult.Yes);
                Run(frm, "btnDelete_Click");
                frm.Dispose();
            }
            Assert.Equal("", new PloyScore().GetEnabledItem().PloyName);
        }

        // 晋级策略窗里加“普通卡消费满1000晋级金卡”并启用，消费1200的普通卡会员刷卡后弹出晋级提示
        [Fact]
        public void UpgradeRuleFromTheListIsOfferedOnCardSwipe()
        {
            string[] grades = new string[] { Utils.GID, Utils.GID };
            string[] names = new string[] { "普通卡" + grades[0].Substring(0, 6), "金卡" + grades[1].Substring(0, 6) };
            for (int i = 0; i < 2; i++)
            {
                MemberGradeInfo g = new MemberGradeInfo();
                g.GID = grades[i];
                g.GradeName = names[i];
                Assert.True(new MemberGrade().Add(g));
            }
            string card = Utils.GID.Substring(0, 10);
            BaseProcess.GetDbUtility().ExecuteNonQuery("insert into Member (GID, MemberName, CardNumber, Status, GradeID, TotalConsume, ExpireTime, CreateTime)"
                + " values ({0}, '晋级会员', {1}, '正常', {2}, 1200, {3}, {4})", Utils.GID, card, grades[0], DateTime.Now.AddYears(1), DateTime.Now);

            TestEnv.Answer(f => DialogResult.Yes);
            FrmPloyUpdateGradeList frm = new FrmPloyUpdateGradeList();
            frm.Show();
            foreach (MemberGradeInfo g in ((ComboBox)Field(frm, "cboGrade")).Items)
            {
                if (g.GID == grades[0]) ((ComboBox)Field(frm, "cboGrade")).SelectedItem = g;
                if (g.GID == grades[1]) ((ComboBox)Field(frm, "cboNewGrade")).SelectedItem = g;
            }
            ((TextBox)Field(frm, "txtNeed")).Text = "1000";
            Run(frm, "btnAdd_Click");
            Enable(frm, "GradeName", names[0]);
            frm.Dispose();

            FrmMain main = (FrmMain)Helper(typeof(StartTests), "StartMain");
            FrmDeskTop desk = (FrmDeskTop)Helper(typeof(StartTests), "Desk", main);
            TestEnv.Answer(f => DialogResult.OK, main, desk);
            ((ComboBox)Field(desk, "cboPushType")).Text = "会员卡号";
            ((TextBox)Field(desk, "txtCardPush")).Text = card;
            desk.GetType().GetMethod("FrmDeskTop_KeyDown", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(desk, new object[] { null, new KeyEventArgs(Keys.Return) });
            NotifyWindow nw = null;
            foreach (Form f in Application.OpenForms)
            {
                if (f is NotifyWindow && ((NotifyWindow)f).Title == "会员晋级") nw = (NotifyWindow)f;
            }
            Assert.NotNull(nw);
            Assert.Equal(grades[1], ((PloyUpdateGradeInfo)((object[])nw.NotifyData)[0]).NewGradeID);
            nw.Close();
            main.Dispose();
        }

        // 存款策略“满500送50元和100分”：存款窗按金额带出赠送，低于门槛时撤回，存款时积分一并记入
        [Fact]
        public void StoreGiftPolicyIsOfferedByTheDepositWindow()
        {
            TestEnv.Answer(f => DialogResult.Yes);
            FrmPloyStoreList frm = new FrmPloyStoreList();
            frm.Show();
            string need = new Random().Next(1000, 9999).ToString();
            ((TextBox)Field(frm, "txtNeed")).Text = need;
            ((TextBox)Field(frm, "txtAmount")).Text = "50";
            ((TextBox)Field(frm, "txtScore")).Text = "100";
            Run(frm, "btnAdd_Click");
            Enable(frm, "NeedStore", need);
            try
            {
                string card = Utils.GID.Substring(0, 10);
                BaseProcess.GetDbUtility().ExecuteNonQuery("insert into Member (GID, MemberName, CardNumber, Status, ExpireTime, CreateTime) values ({0}, '存款会员', {1}, '正常', {2}, {3})",
                    Utils.GID, card, DateTime.Now.AddYears(1), DateTime.Now);
                Member.FrmStoreMoney sm = new Member.FrmStoreMoney();
                sm.Show();
                ((TextBox)Field(sm, "txtKey")).Text = card;
                Click(sm, "btnFind_Click");
                TextBox amount = (TextBox)Field(sm, "txtAmount"), present = (TextBox)Field(sm, "txtPresent");
                amount.Text = need + "1";
                Assert.Equal("50", present.Text);
                amount.Text = "100";
                Assert.Equal("0", present.Text);
                amount.Text = need;
                Click(sm, "btnSave_Click");
                Assert.Equal(DialogResult.OK, sm.DialogResult);
                Entity.MemberInfo mi = new DataProcess.Member().GetItemByCardNumber(card);
                Assert.Equal(decimal.Parse(need) + 50, mi.Balance);
                Assert.Equal(100, mi.BalanceScore);
                sm.Dispose();
            }
            finally
            {
                TestEnv.Answer(f => DialogResult.Yes);
                Run(frm, "btnDelete_Click");
                frm.Dispose();
            }
        }
    }
}
