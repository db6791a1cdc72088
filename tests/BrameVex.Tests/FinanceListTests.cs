using System;
using System.Reflection;
using System.Windows.Forms;
using BrameVex.Business;
using BrameVex.Member;
using ControlLibs;
using DataProcess;
using Entity;
using FuncUtility;
using Xunit;

namespace BrameVex.Tests
{
    [Collection("MainDb")]
    public class FinanceListTests
    {
        static FinanceListTests()
        {
            TestEnv.Init();
            BaseForm.GBL_OperatorName = "admin";
            BaseForm.GBL_SoftAccount = new SoftAccount().GetItem();
        }

        // 汇总窗口的控件和处理在父类上
        private static Type Owner(object o, string name)
        {
            Type t = o.GetType();
            while (t.GetMember(name, BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly).Length == 0) t = t.BaseType;
            return t;
        }

        private static T Get<T>(object o, string field) { return (T)Owner(o, field).GetField(field, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(o); }

        private static void Run(object o, string method, params object[] args)
        {
            Owner(o, method).GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(o, args.Length > 0 ? args : new object[] { null, EventArgs.Empty });
        }

        // 一个会员：150元单由结账窗以会员卡100、现金50结账，再由存款窗存现金200（赠20）；返回单据
        private static BillMainInfo Seed()
        {
            string member = Utils.GID, card = member.Substring(0, 10);
            BaseProcess.GetDbUtility().ExecuteNonQuery("insert into Member (GID, MemberName, CardNumber, Status, Balance, CreateTime) values ({0},{1},{2},'正常',100,{3})",
                member, "收支" + card, card, DateTime.Now);
            BillMainInfo bmi = new BillMainInfo();
            bmi.GID = Utils.GID;
            bmi.BillCode = Utils.CreateSNNumber("XF-");
            bmi.MemberID = member;
            bmi.MemberName = "收支" + card;
            bmi.OrigPrice = bmi.ShouldPay = 150;
            Assert.True(new BillMain().Add(bmi));
            BillItemInfo bii = new BillItemInfo();
            bii.GID = Utils.GID;
            bii.BillID = bmi.GID;
            bii.ItemID = Utils.GID;
            bii.ItemName = "烫发";
            bii.UsageAmt = bii.Discount = 1;
            bii.OrignFee = bii.DeductFee = bii.TotalFee = 150;
            Assert.True(new BillItem().Add(bii));

            TestEnv.Answer(f => DialogResult.Yes);
            FrmBillCheckOut co = new FrmBillCheckOut(bmi.GID);
            co.Show();
            Get<CheckBox>(co, "chkPrint").Checked = true;
            Get<CheckBox>(co, "chkCashPay").Checked = true;
            Get<TextBox>(co, "txtCashPay").Text = "50";
            Run(co, "btnCheckOut_Click");
            Assert.Equal(DialogResult.OK, co.DialogResult);

            FrmStoreMoney sm = new FrmStoreMoney();
            sm.Show();
            Get<TextBox>(sm, "txtKey").Text = card;
            Run(sm, "btnFind_Click");
            Get<TextBox>(sm, "txtAmount").Text = "200";
            Get<TextBox>(sm, "txtPresent").Text = "20";
            Run(sm, "btnSave_Click");
            Assert.Equal(DialogResult.OK, sm.DialogResult);
            return bmi;
        }

        private static BillMainInfo seeded;
        private static BillMainInfo Seeded { get { return seeded ?? (seeded = Seed()); } }

        // 打开窗口（Load即检索），设好条件后再按检索，返回表格
        private static DataGridView Search(Form f, Action<Form> set)
        {
            f.Show();
            set(f);
            Run(f, "btnSearch_Click");
            return Get<DataGridView>(f, "dgvList");
        }

        private static int Count(DataGridView dgv, string col, object value)
        {
            int n = 0;
            foreach (DataGridViewRow r in dgv.Rows) if (value.Equals(r.Cells[col].Value)) n++;
            return n;
        }

        [Fact]
        public void BillListFindsTheBillByMemberAndStatusAndShowsItsLines()
        {
            BillMainInfo bmi = Seeded;
            Action<Form> byMember = f => { Get<ComboBox>(f, "cboSearchType").Text = "会员姓名"; Get<TextBox>(f, "txtKey").Text = bmi.MemberName; };
            DataGridView dgv = Search(new FrmBillList(), byMember);
            Assert.Equal(1, dgv.Rows.Count);
            Assert.Equal("已结账", dgv.Rows[0].Cells["StatusName"].Value);
            Form frm = dgv.FindForm();
            Run(frm, "dgvList_CellDoubleClick", null, new DataGridViewCellEventArgs(0, 0));
            Assert.Equal("烫发", Get<DataGridView>(frm, "dgvItems").Rows[0].Cells["ItemName"].Value);

            Assert.Equal(0, Search(new FrmBillList(), f => { byMember(f); Get<ComboBox>(f, "cboStatus").SelectedIndex = 2; }).Rows.Count);
        }

        [Fact]
        public void MemberBusinessListFiltersTheLogByType()
        {
            BillMainInfo bmi = Seeded;
            Action<Form> byMember = f => { Get<ComboBox>(f, "cboSearchType").Text = "会员姓名"; Get<TextBox>(f, "txtKey").Text = bmi.MemberName; };
            DataGridView all = Search(new FrmMemberBusinessList(), byMember);
            Assert.Equal(1, Count(all, "LogType", "会员消费"));
            Assert.Equal(1, Count(all, "LogType", "会员存款"));
            DataGridView stores = Search(new FrmMemberBusinessList(), f => { byMember(f); Get<ComboBox>(f, "cboLogType").Text = "会员存款"; });
            Assert.Equal(1, stores.Rows.Count);
        }

        [Fact]
        public void FinanceListFiltersByPaymentAndType()
        {
            BillMainInfo bmi = Seeded;
            DataGridView card = Search(new FrmFinanceBalanceList(), f => Get<ComboBox>(f, "cboPayment").Text = "会员卡");
            Assert.Equal(1, Count(card, "BillCode", bmi.BillCode));
            Assert.Equal(0, Count(card, "Payment", "现金"));
            DataGridView stores = Search(new FrmFinanceBalanceList(), f => Get<ComboBox>(f, "cboType").Text = "会员存款");
            Assert.Equal(1, Count(stores, "MemberName", bmi.MemberName));
            Assert.Equal(0, Count(stores, "BillCode", bmi.BillCode));
        }

        // 今天一行的收入、支出
        private static decimal[] Today(Form f)
        {
            DataGridView dgv = Search(f, x => { });
            foreach (DataGridViewRow r in dgv.Rows)
            {
                if (DateTime.Today.ToString("yyyy-MM-dd").Equals(r.Cells["Day"].Value))
                {
                    return new decimal[] { Convert.ToDecimal(r.Cells["Income"].Value), Convert.ToDecimal(r.Cells["Outlay"].Value) };
                }
            }
            return new decimal[] { 0, 0 };
        }

        [Fact]
        public void DaySumsTakeCashAdvanceAndMemberRows()
        {
            decimal[] cash = Today(new FrmFinanceBalanceCashSum()), adv = Today(new FrmFinanceBalanceAdvSum()), mem = Today(new FrmFinanceBalanceMemberSum());
            Seed();
            // 现金：结账50+存款200；预收：存入200，会员卡付100为支出；会员：全部收入350
            Assert.Equal(new decimal[] { cash[0] + 250, cash[1] }, Today(new FrmFinanceBalanceCashSum()));
            Assert.Equal(new decimal[] { adv[0] + 200, adv[1] + 100 }, Today(new FrmFinanceBalanceAdvSum()));
            Assert.Equal(new decimal[] { mem[0] + 350, mem[1] }, Today(new FrmFinanceBalanceMemberSum()));
        }

        [Fact]
        public void ShopExpenseIsAddedAndListed()
        {
            string remark = "水电费" + Utils.GID.Substring(0, 6);
            TestEnv.Answer(f => DialogResult.OK);
            FrmCustBalanceList frm = new FrmCustBalanceList();
            DataGridView dgv = Search(frm, f => { });
            Get<TextBox>(frm, "txtRemark").Text = remark;
            Run(frm, "btnAdd_Click");
            Assert.Contains("系统提示:请输入金额", TestEnv.Seen);
            Get<TextBox>(frm, "txtAmount").Text = "35.5";
            Run(frm, "btnAdd_Click");
            Assert.Equal(1, Count(dgv, "Remark", remark));
            Assert.Equal(0, Count(dgv, "BalanceType", "会员存款"));
            FinanceBalanceInfo[] rows = new FinanceBalance().Search(DateTime.Today, DateTime.Now, "现金", "杂项支出");
            FinanceBalanceInfo fbi = Array.Find(rows, x => x.Remark == remark);
            Assert.Equal(35.5m, fbi.Outlay);
            Assert.Equal(FinanceBalanceInfo.FinanceTypeEnum.营业支出, fbi.FinanceTypeValue);
        }
    }
}
