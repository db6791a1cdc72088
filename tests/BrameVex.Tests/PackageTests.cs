using System;
using System.Data;
using System.Reflection;
using System.Windows.Forms;
using BrameVex.ActSuit;
using BrameVex.Business;
using ControlLibs;
using DataProcess;
using Entity;
using FuncUtility;
using Xunit;

namespace BrameVex.Tests
{
    [Collection("MainDb")]
    public class PackageTests
    {
        static PackageTests()
        {
            TestEnv.Init();
            BaseForm.GBL_OperatorName = "admin";
            BaseForm.GBL_SoftAccount = new SoftAccount().GetItem();
            BaseProcess.SoftAccountID = BaseForm.GBL_SoftAccount.ID;
        }

        private static T Get<T>(object o, string field) { return (T)o.GetType().GetField(field, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(o); }

        private static void Run(object o, string method)
        {
            o.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(o, new object[] { null, EventArgs.Empty });
        }

        private static void Set(object o, string field, string text) { Get<Control>(o, field).Text = text; }

        private static void Pick(object f, string combo, string text)
        {
            ComboBox c = Get<ComboBox>(f, combo);
            for (int i = 0; i < c.Items.Count; i++)
            {
                if (c.GetItemText(c.Items[i]) == text) c.SelectedIndex = i;
            }
            Assert.Equal(text, c.Text);
        }

        private static object One(string sql, params object[] v) { return BaseProcess.GetDbUtility().ExecuteScalar(sql, v); }

        // 会员（卡号为返回值）和一个售价100的项目
        private static string Seed(string k, out string member, out string project)
        {
            member = Utils.GID;
            project = Utils.GID;
            BaseProcess.GetDbUtility().ExecuteNonQuery("insert into Project (GID, ProjectName, SalePrice) values ({0},{1},100)", project, "项目" + k);
            BaseProcess.GetDbUtility().ExecuteNonQuery("insert into Member (GID, MemberName, CardNumber, Status, CreateTime) values ({0},{1},{2},'正常',{3})",
                member, "会员" + k, "K" + k, DateTime.Now);
            return "K" + k;
        }

        // 办理窗：按卡号查找会员，选套餐，实收amount，确定
        private static void Buy(ControlLibs.BaseForm frm, string card, string suit, string amount)
        {
            frm.Show();
            Set(frm, "txtKey", card);
            Run(frm, "btnFind_Click");
            Pick(frm, "cboSuit", suit);
            if (amount != null) Set(frm, "txtAmount", amount);
            Run(frm, "btnSave_Click");
            Assert.Equal(DialogResult.OK, frm.DialogResult);
        }

        // 会员在新手牌上用套餐suit消费项目两次并存单，再结账
        private static BillItemInfo[] UseOnHandTag(string member, string suit, string project)
        {
            string gid = Utils.GID;
            BaseProcess.GetDbUtility().ExecuteNonQuery("insert into Brand (GID, BrandName, BillID, IsSys) values ({0},{1},'',0)", gid, "牌" + gid.Substring(0, 6));
            FrmBillingQuick frm = new FrmBillingQuick(new Brand().GetItem(gid), member);
            frm.Show();
            Pick(frm, "cboSuit", suit);
            Pick(frm, "cboProject", new Project().GetItem(project).ProjectName);
            Run(frm, "btnAddProject_Click");
            Run(frm, "btnAddProject_Click");
            Run(frm, "btnSave_Click");
            BillMainInfo bmi = new BillMain().GetItem(new Brand().GetItem(gid).BillID);
            FrmBillCheckOut co = new FrmBillCheckOut(bmi.GID);
            co.Show();
            Get<CheckBox>(co, "chkCashPay").Checked = true;
            Get<TextBox>(co, "txtCashPay").Text = bmi.ShouldPay.ToString();
            Run(co, "btnCheckOut_Click");
            Assert.Equal(1, new BillMain().GetItem(bmi.GID).Status);
            return new BillItem().GetList(bmi.GID);
        }

        // 会员套餐列表按卡号检索，返回第一行col列的显示值
        private static string Record(ControlLibs.BaseForm frm, string card, string col)
        {
            frm.Show();
            Set(frm, "txtKey", card);
            Run(frm, "btnSearch_Click");
            DataGridView dgv = Get<DataGridView>(frm, "dgvList");
            Assert.Equal(1, dgv.Rows.Count);
            return dgv.Rows[0].Cells[col].FormattedValue.ToString();
        }

        [Fact]
        public void CountPackageDefinedSoldAndDrawnDownAtCheckout()
        {
            TestEnv.Answer(f => DialogResult.OK);
            string k = Utils.GID.Substring(0, 6), member, project;
            string card = Seed(k, out member, out project);

            FrmCountSuitList list = new FrmCountSuitList();
            list.Show();
            Set(list, "txtName", "计次" + k);
            Set(list, "txtFee", "250");
            foreach (DataRow r in Get<DataTable>(list, "projects").Rows)
            {
                if ((string)r["GID"] == project) { r["Amt"] = 50m; r["Count"] = 5; }
            }
            Run(list, "btnAdd_Click");
            Assert.Equal(project + ":50:5", Array.Find(new CountSuit().GetList(), x => x.SuitName == "计次" + k).ProjectProperty);

            Buy(new FrmCountSuitBuy(), card, "计次" + k, null);
            MemberCountSuitInfo mcs = new MemberCountSuit().GetListByMember(member)[0];
            Assert.Equal(5, mcs.BalanceCount);
            Assert.Equal(250m, Convert.ToDecimal(One("select Income from FinanceBalance where BillCode={0} and BalanceType='计次套餐'", mcs.BillCode)));
            Assert.Equal(1L, Convert.ToInt64(One("select count(*) from MemberLog where BillCode={0} and MemberID={1}", mcs.BillCode, member)));

            BillItemInfo[] lines = UseOnHandTag(member, "计次" + k, project);
            Assert.Equal(new int[] { 1, 1 }, Array.ConvertAll(lines, l => l.ConsumeType));
            mcs = new MemberCountSuit().GetItem(mcs.GID);
            Assert.Equal(3, mcs.BalanceCount);
            Assert.StartsWith(project + ":50:3", mcs.ProjectProperty);
            Assert.Equal("项目" + k + "×3", Record(new FrmCountSuitRecord(), card, "ProjectProperty"));
        }

        [Fact]
        public void DiscountPackageSoldWithItsStoredAmountThenDrawnDown()
        {
            TestEnv.Answer(f => DialogResult.OK);
            string k = Utils.GID.Substring(0, 6), member, project;
            string card = Seed(k, out member, out project);

            FrmDiscountSuitList list = new FrmDiscountSuitList();
            list.Show();
            Set(list, "txtName", "折扣" + k);
            Set(list, "txtFee", "500");
            Set(list, "txtStore", "600");
            Set(list, "txtDiscount", "1.5");
            Run(list, "btnAdd_Click");
            Assert.Contains("系统提示:请输入套餐名称和储值金额，折扣在0到1之间", TestEnv.Seen);
            Set(list, "txtDiscount", "0.9");
            Run(list, "btnAdd_Click");

            Buy(new FrmDiscountSuitBuy(), card, "折扣" + k, "450");
            MemberDiscountSuitInfo mds = new MemberDiscountSuit().GetListByMember(member)[0];
            Assert.Equal(600m, mds.BalanceFee);
            Assert.Equal(450m, Convert.ToDecimal(One("select Income from FinanceBalance where BillCode={0}", mds.BillCode)));

            BillItemInfo[] lines = UseOnHandTag(member, "折扣" + k, project);
            decimal left = 600m - lines[0].TotalFee - lines[1].TotalFee;
            Assert.Equal(left, new MemberDiscountSuit().GetItem(mds.GID).BalanceFee);
            Assert.Equal(left, Utils.GetDecimal(Record(new FrmDiscountSuitRecord(), card, "BalanceFee")));
        }
    }
}
