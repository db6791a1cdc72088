using System;
using System.Data;
using System.Reflection;
using System.Windows.Forms;
using BrameVex.ActSuit;
using BrameVex.Business;
using BrameVex.DeductConfig;
using BrameVex.Member;
using BrameVex.ReportData.StaffReport;
using ControlLibs;
using DataProcess;
using Entity;
using FuncUtility;
using Xunit;

namespace BrameVex.Tests
{
    [Collection("MainDb")]
    public class DeductTests
    {
        public DeductTests()
        {
            TestEnv.Init();
            BaseForm.GBL_OperatorName = "admin";
            BaseForm.GBL_SoftAccount = new SoftAccount().GetItem();
            BaseProcess.SoftAccountID = BaseForm.GBL_SoftAccount.ID;
            TestEnv.Answer(f => DialogResult.OK);
        }

        private static T Get<T>(object o, string field) { return (T)o.GetType().GetField(field, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(o); }

        private static void Run(object o, string method)
        {
            o.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(o, new object[] { null, EventArgs.Empty });
        }

        private static void Pick(object f, string combo, string text)
        {
            ComboBox c = Get<ComboBox>(f, combo);
            for (int i = 0; i < c.Items.Count; i++)
            {
                if (c.GetItemText(c.Items[i]) == text) c.SelectedIndex = i;
            }
            Assert.Equal(text, c.Text);
        }

        private static void Sql(string sql, params object[] v) { BaseProcess.GetDbUtility().ExecuteNonQuery(sql, v); }

        private static DataGridViewRow Row(DataGridView dgv, string col, object value)
        {
            foreach (DataGridViewRow r in dgv.Rows) if (value.Equals(r.Cells[col].Value)) return r;
            return null;
        }

        // 员工（等级grade）
        private static string NewStaff(string k, string grade)
        {
            string staff = Utils.GID;
            Sql("insert into Staff (GID, StaffName, StaffCode, GradeID, ShopName) values ({0},{1},{2},{3},{4})", staff, "员工" + k, k, grade, BaseForm.GBL_SoftAccount.ShopName);
            return staff;
        }

        [Fact]
        public void ProductRuleSetInTheWindowGivesTheSaleItsCommission()
        {
            string k = Utils.GID.Substring(0, 6), grade, product = Utils.GID;
            Sql("insert into Product (GID, ProductName, SalePrice, SaleCost) values ({0},{1},30,10)", product, "发蜡" + k);
            string staff = GradedStaff(k, out grade);

            // 按毛利0.2提成；再改为0.1，仍是同一条规则
            FrmProductDeduct rule = new FrmProductDeduct();
            rule.Show();
            Pick(rule, "cboGrade", "级" + k);
            Pick(rule, "cboItem", "发蜡" + k);
            Get<TextBox>(rule, "txtScale").Text = "0.2";
            Get<CheckBox>(rule, "chkReduceCost").Checked = true;
            Run(rule, "btnSave_Click");
            Get<TextBox>(rule, "txtScale").Text = "0.1";
            Run(rule, "btnSave_Click");
            Assert.NotNull(Row(Get<DataGridView>(rule, "dgvList"), "ProductName", "发蜡" + k));
            Assert.Equal(1L, BaseProcess.GetDbUtility().ExecuteScalar("select count(*) from ProductDeduct where ProductID={0}", product));
            rule.Close();

            // 手牌开单卖一件，结账
            string brand = Utils.GID;
            Sql("insert into Brand (GID, BrandName, BillID, IsSys) values ({0},{1},'',0)", brand, "牌" + k);
            Sql("insert into ProductDepot (GID, DepotName, IsDefault) values ({0},{1},1)", Utils.GID, "仓" + k);
            FrmBillingQuick bill = new FrmBillingQuick(new Brand().GetItem(brand), "");
            bill.Show();
            Sql("insert into ProductBalance (GID, DepotID, ProductID, Balance) values ({0},{1},{2},10)", Utils.GID, Get<string>(bill, "DepotID"), product);
            Pick(bill, "cboProduct", "发蜡" + k);
            Pick(bill, "cboSaleStaff", "员工" + k);
            Run(bill, "btnAddProduct_Click");
            Run(bill, "btnSave_Click");
            BillMainInfo bmi = new BillMain().GetItem(new Brand().GetItem(brand).BillID);
            FrmBillCheckOut co = new FrmBillCheckOut(bmi.GID);
            co.Show();
            Get<CheckBox>(co, "chkCashPay").Checked = true;
            Get<TextBox>(co, "txtCashPay").Text = "30";
            Run(co, "btnCheckOut_Click");

            Assert.Equal(DialogResult.OK, co.DialogResult);
            DataRow sd = BaseProcess.GetDbUtility().ExecuteDataSet("select * from StaffDeduct where BillCode={0}", bmi.BillCode).Tables[0].Rows[0];
            Assert.Equal(staff, sd["StaffID"]);
            Assert.Equal(0.1m, Convert.ToDecimal(sd["DeductScale"]));
            Assert.Equal(2m, Convert.ToDecimal(sd["DeductAmt"]));
        }

        [Fact]
        public void PayrollIsBaseWagePlusTheMonthsCommission()
        {
            string k = Utils.GID.Substring(0, 6);
            string staff = NewStaff(k, "");
            FrmStaffWageList wage = new FrmStaffWageList();
            wage.Show();
            DataGridView dgv = Get<DataGridView>(wage, "dgvList");
            dgv.CurrentCell = Row(dgv, "StaffName", "员工" + k).Cells["StaffName"];
            Get<TextBox>(wage, "txtWage").Text = "3000";
            Run(wage, "btnSave_Click");
            Assert.Equal(3000m, new Staff().GetItem(staff).BaseWage);

            // 本月两单提成5和7，上月一单100不计
            DateTime month = DateTime.Today.AddDays(1 - DateTime.Today.Day);
            DateTime[] days = new DateTime[] { month, month.AddMonths(1).AddMinutes(-1), month.AddDays(-1) };
            decimal[] amts = new decimal[] { 5, 7, 100 };
            for (int i = 0; i < 3; i++)
            {
                BillMainInfo bmi = new BillMainInfo();
                bmi.GID = Utils.GID;
                bmi.BillCode = "GZ" + k + i;
                bmi.InputTime = days[i];
                Assert.True(new BillMain().Add(bmi));
                StaffDeductInfo sdi = new StaffDeductInfo();
                sdi.GID = Utils.GID;
                sdi.StaffID = staff;
                sdi.StaffName = "员工" + k;
                sdi.BillCode = bmi.BillCode;
                sdi.DeductAmt = amts[i];
                Assert.True(new StaffDeduct().Add(sdi));
            }

            FrmStaffPayroll pay = new FrmStaffPayroll();
            pay.Show();
            Get<DateTimePicker>(pay, "dtpMonth").Value = month.AddDays(10);
            Run(pay, "btnSearch_Click");
            DataGridViewRow r = Row(Get<DataGridView>(pay, "dgvList"), "StaffName", "员工" + k);
            Assert.Equal(3000m, Convert.ToDecimal(r.Cells["BaseWage"].Value));
            Assert.Equal(12m, Convert.ToDecimal(r.Cells["DeductAmt"].Value));
            Assert.Equal(3012m, Convert.ToDecimal(r.Cells["Wage"].Value));

            FrmStaffDeductList list = new FrmStaffDeductList();
            list.Show();
            Get<DateTimePicker>(list, "dtpEnd").Value = days[1];
            Get<TextBox>(list, "txtKey").Text = "员工" + k;
            Run(list, "btnSearch_Click");
            Assert.Equal(2, Get<DataGridView>(list, "dgvList").Rows.Count);
        }

        // 员工等级与该等级的员工
        private static string GradedStaff(string k, out string grade)
        {
            grade = Utils.GID;
            Sql("insert into StaffGrade (GID, GradeName) values ({0},{1})", grade, "级" + k);
            return NewStaff(k, grade);
        }

        // 会员（余额0），返回卡号
        private static string NewMember(string k)
        {
            Sql("insert into Member (GID, MemberName, CardNumber, Status, CreateTime, ExpireTime) values ({0},{1},{2},'正常',{3},{4})",
                Utils.GID, "会员" + k, "D" + k, DateTime.Now, DateTime.Now.AddYears(1));
            return "D" + k;
        }

        // 员工报表某页按员工姓名检索
        private static DataGridView StaffReport(string tab, string staffName, string suitType)
        {
            FrmStaffReport frm = new FrmStaffReport();
            frm.Show();
            if (suitType != null) Get<ComboBox>(frm, "cboSuitType").Text = suitType;
            return ReportTests.Search(frm, tab, "员工姓名", staffName);
        }

        private static DataRow[] Deducts(string staff)
        {
            return BaseProcess.GetDbUtility().ExecuteDataSet("select * from StaffDeduct where StaffID={0} order by rowid", staff).Tables[0].Select();
        }

        [Fact]
        public void OpeningWithStaffTakesTheGradeRuleAndIsListedOnce()
        {
            string k = Utils.GID.Substring(0, 6), grade, mgrade = Utils.GID;
            string staff = GradedStaff(k, out grade);
            Sql("insert into MemberGrade (GID, GradeName, CardFee, ExpiredDay) values ({0},{1},20,365)", mgrade, "金卡" + k);
            // 卡费提成固定5元，开户存款提成10%
            FrmMemberOpenDeductOP rule = new FrmMemberOpenDeductOP();
            rule.Show();
            Pick(rule, "cboMemberGrade", "金卡" + k);
            Pick(rule, "cboStaffGrade", "级" + k);
            Get<TextBox>(rule, "txtCardFeeDeduct").Text = "5";
            Get<TextBox>(rule, "txtFirstStoreDeduct").Text = "0.1";
            Run(rule, "btnSave_Click");

            FrmMemberOP op = new FrmMemberOP();
            op.Show();
            Pick(op, "cboGrade", "金卡" + k);
            Pick(op, "cboStaff", "员工" + k);
            Get<TextBox>(op, "txtCardNumber").Text = "K" + k;
            Get<TextBox>(op, "txtMemberName").Text = "开户" + k;
            Get<TextBox>(op, "txtStore").Text = "500";
            Run(op, "btnSave_Click");

            DataRow sd = Deducts(staff)[0];
            Assert.Equal(2L, sd["DeductType"]);
            Assert.Equal(520m, Convert.ToDecimal(sd["TotalPerforAmt"]));
            Assert.Equal(55m, Convert.ToDecimal(sd["DeductAmt"]));
            DataGridView dgv = StaffReport("so", "员工" + k, null);
            Assert.Equal(1, dgv.Rows.Count);
            Assert.Equal("会员开卡", dgv.Rows[0].Cells["LogType"].Value);
        }

        [Fact]
        public void DepositWithStaffTakesTheStoreRuleAndCountsInPayroll()
        {
            string k = Utils.GID.Substring(0, 6), grade;
            string staff = GradedStaff(k, out grade);
            string card = NewMember(k);
            FrmMemberStoreDeduct rule = new FrmMemberStoreDeduct();
            rule.Show();
            Pick(rule, "cboGrade", "级" + k);
            Get<TextBox>(rule, "txtScale").Text = "0.05";
            Run(rule, "btnSave_Click");

            // 选员工存1000，再以（无）存100：只有前一笔有提成
            foreach (string who in new string[] { "员工" + k, "（无）" })
            {
                FrmStoreMoney f = new FrmStoreMoney();
                f.Show();
                Get<TextBox>(f, "txtKey").Text = card;
                Run(f, "btnFind_Click");
                Get<TextBox>(f, "txtAmount").Text = who == "（无）" ? "100" : "1000";
                Pick(f, "cboStaff", who);
                Run(f, "btnSave_Click");
                Assert.Equal(DialogResult.OK, f.DialogResult);
            }

            DataRow[] sd = Deducts(staff);
            Assert.Single(sd);
            Assert.Equal(3L, sd[0]["DeductType"]);
            Assert.Equal(1000m, Convert.ToDecimal(sd[0]["TotalPerforAmt"]));
            Assert.Equal(50m, Convert.ToDecimal(sd[0]["DeductAmt"]));
            Assert.Equal(1, StaffReport("ss", "员工" + k, null).Rows.Count);
            FrmStaffPayroll pay = new FrmStaffPayroll();
            pay.Show();
            Run(pay, "btnSearch_Click");
            Assert.Equal(50m, Convert.ToDecimal(Row(Get<DataGridView>(pay, "dgvList"), "StaffName", "员工" + k).Cells["DeductAmt"].Value));
        }

        [Fact]
        public void PackageSalesWithStaffAreListedByKindWithTheFeeAsPerformance()
        {
            string k = Utils.GID.Substring(0, 6), grade;
            string staff = GradedStaff(k, out grade);
            string card = NewMember(k);
            Sql("insert into CountSuit (GID, SuitName, SuitFee, ProjectProperty) values ({0},{1},300,'')", Utils.GID, "计次" + k);
            Sql("insert into DiscountSuit (GID, SuitName, SuitFee, StoreFee, Discount) values ({0},{1},400,500,0.9)", Utils.GID, "折扣" + k);
            foreach (Form f in new Form[] { new FrmCountSuitBuy(), new FrmDiscountSuitBuy() })
            {
                f.Show();
                Get<TextBox>(f, "txtKey").Text = card;
                Run(f, "btnFind_Click");
                Pick(f, "cboSuit", (f is FrmCountSuitBuy ? "计次" : "折扣") + k);
                Pick(f, "cboStaff", "员工" + k);
                Run(f, "btnSave_Click");
                Assert.Equal(DialogResult.OK, f.DialogResult);
            }

            DataRow[] sd = Deducts(staff);
            Assert.Equal(new object[] { 4L, 4L }, new object[] { sd[0]["DeductType"], sd[1]["DeductType"] });
            Assert.Equal(new decimal[] { 300, 400 }, new decimal[] { Convert.ToDecimal(sd[0]["TotalPerforAmt"]), Convert.ToDecimal(sd[1]["TotalPerforAmt"]) });
            Assert.Equal(0m, Convert.ToDecimal(sd[0]["DeductAmt"]));
            Assert.Equal(300m, Convert.ToDecimal(StaffReport("st", "员工" + k, "计次").Rows[0].Cells["SuitFee"].Value));
            Assert.Equal(1, StaffReport("st", "员工" + k, "折扣").Rows.Count);
        }
    }
}
