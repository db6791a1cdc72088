using System;
using System.Reflection;
using System.Windows.Forms;
using BrameVex.Business;
using BrameVex.ReportData.StaffReport;
using ControlLibs;
using DataProcess;
using Entity;
using FuncUtility;
using Xunit;

namespace BrameVex.Tests
{
    [Collection("MainDb")]
    public class BillingQuickTests
    {
        static BillingQuickTests()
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

        private static object One(string sql, params object[] v) { return BaseProcess.GetDbUtility().ExecuteScalar(sql, v); }

        private static string Key() { return Utils.GID.Substring(0, 6); }

        private static string NewItem(string table, string name, decimal price)
        {
            string gid = Utils.GID;
            Sql("insert into " + table + " (GID, " + table + "Name, SalePrice) values ({0},{1},{2})", gid, name, price);
            return gid;
        }

        private static BrandInfo NewBrand()
        {
            string gid = Utils.GID;
            Sql("insert into Brand (GID, BrandName, BillID, IsSys) values ({0},{1},'',0)", gid, "牌" + Key());
            return new Brand().GetItem(gid);
        }

        // 开单窗（会员memberGID）打开后，给产品在其出货仓库备货
        private static FrmBillingQuick Open(BrandInfo bi, string memberGID, string product)
        {
            Sql("insert into ProductDepot (GID, DepotName, IsDefault) values ({0},{1},1)", Utils.GID, "仓" + Key());
            FrmBillingQuick frm = new FrmBillingQuick(bi, memberGID);
            frm.Show();
            Sql("insert into ProductBalance (GID, DepotID, ProductID, Balance) values ({0},{1},{2},10)", Utils.GID, Get<string>(frm, "DepotID"), product);
            return frm;
        }

        // 结账窗按结账，现金 cash；弹出的提示、打印窗都答OK
        private static FrmBillCheckOut CheckOut(string billID, string cash)
        {
            FrmBillCheckOut frm = new FrmBillCheckOut(billID);
            frm.Show();
            Get<CheckBox>(frm, "chkCashPay").Checked = true;
            Get<TextBox>(frm, "txtCashPay").Text = cash;
            Run(frm, "btnCheckOut_Click");
            return frm;
        }

        [Fact]
        public void NewBillOnFreeTagIsSavedBoundAndSettled()
        {
            TestEnv.Answer(f => DialogResult.OK);
            string k = Key(), grade = Utils.GID, staff = Utils.GID;
            string project = NewItem("Project", "剪发" + k, 80), product = NewItem("Product", "发膜" + k, 30);
            Sql("insert into Staff (GID, StaffName, StaffCode, GradeID, ShopName) values ({0},{1},{2},{3},{4})", staff, "员工" + k, k, grade, BaseForm.GBL_SoftAccount.ShopName);
            Sql("insert into Running (GID, StaffID, Status) values ({0},{1},0)", Utils.GID, staff);
            Sql("insert into ProjectDeduct (GID, StaffGradeID, ProjectID, DeductScale) values ({0},{1},{2},0.1)", Utils.GID, grade, project);
            Sql("insert into ProductDeduct (GID, StaffGradeID, ProductID, DeductScale) values ({0},{1},{2},5)", Utils.GID, grade, product);
            BrandInfo bi = NewBrand();

            FrmBillingQuick frm = Open(bi, "", product);
            Pick(frm, "cboProject", "剪发" + k);
            Pick(frm, "cboStaff", "员工" + k);
            Run(frm, "btnAddProject_Click");
            Pick(frm, "cboProduct", "发膜" + k);
            Pick(frm, "cboSaleStaff", "员工" + k);
            Run(frm, "btnAddProduct_Click");
            Run(frm, "btnSave_Click");

            Assert.Equal(DialogResult.OK, frm.DialogResult);
            bi = new Brand().GetItem(bi.GID);
            BillMainInfo bmi = new BillMain().GetItem(bi.BillID);
            Assert.Equal(110m, bmi.ShouldPay);
            Assert.Equal(bi.GID, bmi.BrandID);
            Assert.Equal(2, new BillItem().GetList(bmi.GID).Length);
            Assert.Equal(8m, new BillProjectServer().GetList(bmi.GID)[0].DeductFee);
            Assert.Equal(5m, new BillProductSell().GetList(bmi.GID)[0].DeductAmt);
            Assert.Equal(1L, Convert.ToInt64(One("select Status from Running where StaffID={0}", staff)));

            // 再开手牌：原单载入，加一件产品后重存
            frm = new FrmBillingQuick(bi, "");
            frm.Show();
            Pick(frm, "cboProduct", "发膜" + k);
            Pick(frm, "cboSaleStaff", "员工" + k);
            Run(frm, "btnAddProduct_Click");
            Run(frm, "btnSave_Click");
            Assert.Equal(140m, new BillMain().GetItem(bmi.GID).ShouldPay);
            Assert.Equal(3, new BillItem().GetList(bmi.GID).Length);
            Assert.Single(new BillProjectServer().GetList(bmi.GID));
            Assert.Equal(2, new BillProductSell().GetList(bmi.GID).Length);

            FrmBillCheckOut co = CheckOut(bi.BillID, "140");
            Assert.Equal(DialogResult.OK, co.DialogResult);
            Assert.Equal(1, new BillMain().GetItem(bmi.GID).Status);
            Assert.Equal("", new Brand().GetItem(bi.GID).BillID);
            Assert.Equal(18m, Convert.ToDecimal(One("select sum(DeductAmt) from StaffDeduct where BillCode={0}", bmi.BillCode)));
            Assert.Equal(0L, Convert.ToInt64(One("select Status from Running where StaffID={0}", staff)));
        }

        [Fact]
        public void MemberPackagesPayTheirLinesAndCheckoutDrawsThemDown()
        {
            TestEnv.Answer(f => DialogResult.OK);
            string k = Key(), grade = Utils.GID, member = Utils.GID, count = Utils.GID, disc = Utils.GID;
            string project = NewItem("Project", "护理" + k, 100), product = NewItem("Product", "精油" + k, 50);
            Sql("insert into MemberGrade (GID, GradeName, ProjectDiscount, ProductDiscount, NonDiscountProject, NonDiscountProduct) values ({0},{1},0.8,1,'','')", grade, "级" + k);
            Sql("insert into Member (GID, MemberName, CardNumber, GradeID, Status, CreateTime) values ({0},{1},{2},{3},'正常',{4})", member, "会员" + k, k, grade, DateTime.Now);
            Sql("insert into MemberCountSuit (GID, MemberID, BillCode, SuitID, SuitName, BalanceCount, ProjectProperty) values ({0},{1},{2},'',{3},5,{4})",
                count, member, "TC" + k, "计次" + k, project + ":30:2|");
            Sql("insert into DiscountSuit (GID, SuitName, Discount) values ({0},{1},0.9)", grade, "折扣" + k);
            Sql("insert into MemberDiscountSuit (GID, MemberID, BillCode, SuitID, SuitName, BalanceFee) values ({0},{1},{2},{3},{4},200)", disc, member, "TD" + k, grade, "折扣" + k);
            BrandInfo bi = NewBrand();

            FrmBillingQuick frm = Open(bi, member, product);
            Pick(frm, "cboProject", "护理" + k);
            Run(frm, "btnAddProject_Click");
            Pick(frm, "cboSuit", "计次" + k);
            Run(frm, "btnAddProject_Click");
            Run(frm, "btnAddProject_Click");
            Run(frm, "btnAddProject_Click");
            Assert.Contains("系统提示:套餐【计次" + k + "】次数不足", TestEnv.Seen);
            Pick(frm, "cboSuit", "折扣" + k);
            Pick(frm, "cboProduct", "精油" + k);
            Run(frm, "btnAddProduct_Click");
            Run(frm, "btnSave_Click");

            BillMainInfo bmi = new BillMain().GetItem(new Brand().GetItem(bi.GID).BillID);
            Assert.Equal(80m, bmi.ShouldPay);
            Assert.Equal(member, bmi.MemberID);
            BillItemInfo[] lines = new BillItem().GetList(bmi.GID);
            Assert.Equal(new int[] { 0, 1, 1, 3 }, Array.ConvertAll(lines, l => l.ConsumeType));
            Assert.Equal(count, lines[1].SuitRefererID);

            Assert.Equal(DialogResult.OK, CheckOut(bmi.GID, "80").DialogResult);
            Assert.Equal(3, new MemberCountSuit().GetItem(count).BalanceCount);
            Assert.Equal(155m, new MemberDiscountSuit().GetItem(disc).BalanceFee);
        }

        [Fact]
        public void LineWithoutStaffIsShownAndChargedOnce()
        {
            TestEnv.Answer(f => DialogResult.OK);
            string k = Key(), product = NewItem("Product", "发胶" + k, 30);
            BrandInfo bi = NewBrand();
            FrmBillingQuick frm = Open(bi, "", product);
            Pick(frm, "cboProduct", "发胶" + k);
            Run(frm, "btnAddProduct_Click");
            Assert.Equal(1, Get<DataGridView>(frm, "dgvItems").Rows.Count);
            Assert.Equal("应收：" + 30m.ToString("C", BaseForm.GBL_NFI), Get<Label>(frm, "lblTotal").Text);
            Run(frm, "btnSave_Click");
            Assert.Equal(30m, new BillMain().GetItem(new Brand().GetItem(bi.GID).BillID).ShouldPay);
        }

        // 点客、轮客各一单：服务记录带类型和员工水牌的类型，轮客点客汇总各计1；撤销单据后员工空闲
        [Fact]
        public void ServiceLinesRecordPointOrTurnAndRevokeFreesTheStaff()
        {
            TestEnv.Answer(f => DialogResult.OK);
            string k = Key(), staff = Utils.GID, project = NewItem("Project", "烫发" + k, 100);
            Sql("insert into Staff (GID, StaffName, StaffCode, GradeID, ShopName) values ({0},{1},{2},'',{3})", staff, "技师" + k, k, BaseForm.GBL_SoftAccount.ShopName);
            Sql("insert into Running (GID, StaffID, TypeName, Status) values ({0},{1},{2},0)", Utils.GID, staff, "水牌" + k);
            BrandInfo[] brands = { NewBrand(), NewBrand() };
            // 桌面按手牌类型列出手牌
            Sql("insert into BrandType (GID, TypeName) values ({0},{0})", k);
            Sql("update Brand set TypeName={0} where GID in ({1},{2})", k, brands[0].GID, brands[1].GID);
            for (int i = 0; i < 2; i++)
            {
                FrmBillingQuick frm = Open(brands[i], "", project);
                Pick(frm, "cboProject", "烫发" + k);
                Pick(frm, "cboStaff", "技师" + k);
                Get<CheckBox>(frm, "chkPoint").Checked = i == 0;
                Run(frm, "btnAddProject_Click");
                Run(frm, "btnSave_Click");
                BillProjectServerInfo s = new BillProjectServer().GetList(new Brand().GetItem(brands[i].GID).BillID)[0];
                Assert.Equal((i == 0 ? "点客" : "轮客") + "/水牌" + k, s.TurnTypeName + "/" + s.RunningTypeName);
            }
            FrmStaffReport report = new FrmStaffReport();
            report.Show();
            DataGridViewRow row = null;
            foreach (DataGridViewRow r in ReportTests.Search(report, "ps", null, null).Rows) if (("技师" + k).Equals(r.Cells["StaffName"].Value)) row = r;
            Assert.Equal("1,1", row.Cells["TurnCount"].Value + "," + row.Cells["PointCount"].Value);

            FrmMain main = StartTests.StartMain();
            FrmDeskTop desk = StartTests.Desk(main);
            TestEnv.Answer(f => DialogResult.Yes, main, desk);
            foreach (BrandInfo b in brands)
            {
                ListView lv = Get<ListView>(desk, "lstvRoom");
                lv.SelectedItems.Clear();
                lv.Items["BrandItem_" + b.GID].Selected = true;
                Run(desk, "BillDeleteFToolStripMenuItem_Click");
            }
            Assert.Contains("系统提示:撤销成功", TestEnv.Seen);
            Assert.Equal(0L, Convert.ToInt64(One("select Status from Running where StaffID={0}", staff)));
            main.Dispose();
        }
    }
}
