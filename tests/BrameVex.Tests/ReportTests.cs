using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using BrameVex.Business;
using BrameVex.ReportData.MemberReport;
using BrameVex.ReportData.StaffReport;
using ControlLibs;
using ControlLibs.DataGridViewEx;
using DataProcess;
using Entity;
using FuncUtility;
using PublicEntity;
using Xunit;

namespace BrameVex.Tests
{
    [Collection("MainDb")]
    public class ReportTests
    {
        static ReportTests()
        {
            TestEnv.Init();
            BaseForm.GBL_OperatorName = "admin";
            BaseForm.GBL_SoftAccount = new SoftAccount().GetItem();
        }

        private static T Get<T>(object o, string field) { return (T)o.GetType().GetField(field, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(o); }

        // 按下窗口的按钮（私有事件处理），返回该表格
        internal static DataGridViewEx Search(Form frm, string tab, string type, string key)
        {
            if (type != null) Get<ComboBox>(frm, "cbo" + tab + "SearchType").Text = type;
            if (key != null) Get<TextBox>(frm, "txt" + tab + "SearchKey").Text = key;
            frm.GetType().GetMethod("btn" + tab + "Search_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(frm, new object[] { null, EventArgs.Empty });
            return Get<DataGridViewEx>(frm, "dgv" + tab + "List");
        }

        // 文件对话框：按“保存”
        private static void Press(Control f, string text)
        {
            foreach (Control c in f.Controls) { if (c is Button && c.Text == text) ((Button)c).PerformClick(); else Press(c, text); }
        }

        private static object Cell(DataGridView dgv, string col) { return dgv.Rows[0].Cells[col].Value; }

        private static DataGridViewRow Row(DataGridView dgv, string col, object value)
        {
            foreach (DataGridViewRow r in dgv.Rows) if (value.Equals(r.Cells[col].Value)) return r;
            return null;
        }

        // 会员（余额100）的单：剪发50元（员工点客服务）、洗发水30元（员工销售），由结账窗以会员卡结账
        private static BillMainInfo SettledBill(string staff)
        {
            string member = Utils.GID;
            BaseProcess.GetDbUtility().ExecuteNonQuery("insert into Member (GID, MemberName, CardNumber, Status, Balance, CreateTime) values ({0},{1},{2},'正常',100,{3})",
                member, "报表" + member.Substring(0, 6), member.Substring(0, 8), DateTime.Now);
            BillMainInfo bmi = new BillMainInfo();
            bmi.GID = Utils.GID;
            bmi.BillCode = Utils.CreateSNNumber("XF-");
            bmi.MemberID = member;
            bmi.MemberName = "报表" + member.Substring(0, 6);
            bmi.OrigPrice = bmi.ShouldPay = 80;
            bmi.CustNum = 1;
            Assert.True(new BillMain().Add(bmi));
            for (int i = 0; i < 2; i++)
            {
                BillItemInfo bii = new BillItemInfo();
                bii.GID = Utils.GID;
                bii.BillID = bmi.GID;
                bii.ItemID = Utils.GID;
                bii.ItemType = i;
                bii.ItemName = i == 0 ? "剪发" : "洗发水";
                bii.UsageAmt = bii.Discount = 1;
                bii.OrignFee = bii.DeductFee = bii.TotalFee = i == 0 ? 50 : 30;
                Assert.True(new BillItem().Add(bii));
            }
            BaseProcess.GetDbUtility().ExecuteNonQuery("insert into BillProjectServer (GID, StaffID, StaffName, PerforAmt, BillCode, ProjectName, ProcessName, RunningTypeName, TurnTypeName)"
                + " values ({0},{1},{2},50,{3},'剪发','剪','发型师','点客')", Utils.GID, staff, staff, bmi.BillCode);
            BillProductSellInfo ps = new BillProductSellInfo();
            ps.GID = Utils.GID;
            ps.BillID = bmi.GID;
            ps.StaffID = ps.StaffName = staff;
            ps.ProductName = "洗发水";
            ps.PerforAmt = 30;
            Assert.True(new BillProductSell().Add(ps));

            TestEnv.Answer(f => DialogResult.OK);
            FrmBillCheckOut frm = new FrmBillCheckOut(bmi.GID);
            frm.Show();
            Get<CheckBox>(frm, "chkPrint").Checked = true;
            frm.GetType().GetMethod("btnCheckOut_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(frm, new object[] { null, EventArgs.Empty });
            Assert.Contains("系统提示:结账成功", TestEnv.Seen);
            frm.Close();
            return bmi;
        }

        [Fact]
        public void MemberReportShowsTheSettledBill()
        {
            BillMainInfo bmi = SettledBill("员工" + Utils.GID.Substring(0, 6));
            FrmMemberReport frm = new FrmMemberReport();
            frm.Show();
            DataGridView dgv = Search(frm, "ms", "业务单号", bmi.BillCode);
            Assert.Equal(1, dgv.Rows.Count);
            Assert.Equal(80m, Cell(dgv, "MemberCardPay"));
            Assert.Equal("已结账", Cell(dgv, "StatusName"));
            Assert.Equal("剪发", Cell(Search(frm, "ps", "业务单号", bmi.BillCode), "ItemName"));
            Assert.Equal("洗发水", Cell(Search(frm, "ds", "业务单号", bmi.BillCode), "ItemName"));
            dgv = Search(frm, "fl", "业务单号", bmi.BillCode);
            Assert.Equal("消费", Cell(dgv, "BizType"));
            Assert.Equal(20m, Cell(dgv, "ModifiedBalance"));
            Assert.Equal("会员消费", Cell(Search(frm, "ml", "会员姓名", bmi.MemberName), "LogType"));
            Assert.Equal(0, Search(frm, "sm", "业务单号", bmi.BillCode).Rows.Count);
            Assert.Equal(0, Row(Search(frm, "mt", null, null), "MemberName", bmi.MemberName).Cells["MemberTimeLen"].Value);
            Assert.NotNull(Row(Search(frm, "bd", null, null), "MemberName", bmi.MemberName));
            frm.Close();
        }

        [Fact]
        public void StaffReportShowsTheSettledBillWithTotals()
        {
            string staff = "员工" + Utils.GID.Substring(0, 6);
            BillMainInfo bmi = SettledBill(staff);
            FrmStaffReport frm = new FrmStaffReport();
            frm.Show();
            DataGridViewEx dgv = Search(frm, "sp", "业务单号", bmi.BillCode);
            Assert.Equal(staff, Cell(dgv, "StaffName"));
            Assert.Equal("点客", Cell(dgv, "TurnTypeName"));
            Assert.Equal(50m, Cell(dgv, "PerforAmt"));
            Assert.Equal(30m, Cell(Search(frm, "sd", "员工姓名", staff), "PerforAmt"));
            dgv = Search(frm, "ps", null, null);
            DataGridViewRow row = Row(dgv, "StaffName", staff);
            Assert.Equal("0,1", row.Cells["TurnCount"].Value + "," + row.Cells["PointCount"].Value);
            foreach (string tab in new string[] { "sp", "ps", "sd", "so", "ss", "st" })
            {
                dgv = tab == "ps" ? dgv : Search(frm, tab, null, null);
                Assert.All(dgv.SummaryColumns, c => Assert.True(dgv.Columns.Contains(c), tab + ":" + c));
            }
            frm.Close();
        }

        // 轮客点客汇总选本店时不计分店的服务
        [Fact]
        public void RotationSummaryKeepsToTheChosenShop()
        {
            string staff = "员工" + Utils.GID.Substring(0, 6);
            BaseProcess.SoftAccountID = BaseForm.GBL_SoftAccount.ID;
            SettledBill(staff);
            BillMainInfo other = new BillMainInfo();
            other.GID = Utils.GID;
            other.BillCode = Utils.CreateSNNumber("XF-");
            other.ShopName = "分店";
            Assert.True(new BillMain().Add(other));
            BaseProcess.GetDbUtility().ExecuteNonQuery("insert into BillProjectServer (GID, StaffID, StaffName, BillCode, TurnTypeName) values ({0},{1},{1},{2},'轮客')",
                Utils.GID, staff, other.BillCode);
            BaseForm.GBL_Subbranch = new SoftAccountInfo[] { new SoftAccount().GetItem() };
            FrmStaffReport frm = new FrmStaffReport();
            frm.Show();
            BaseForm.GBL_Subbranch = null;
            DataGridViewRow row = Row(Search(frm, "ps", null, null), "StaffName", staff);
            Assert.Equal("0,1", row.Cells["TurnCount"].Value + "," + row.Cells["PointCount"].Value);
            frm.Close();
        }

        [Fact]
        public void ExportWritesTheGridAsShown()
        {
            BillMainInfo bmi = SettledBill("员工" + Utils.GID.Substring(0, 6));
            FrmMemberReport frm = new FrmMemberReport();
            frm.Show();
            Search(frm, "ms", "业务单号", bmi.BillCode);
            string file = Path.Combine(TestEnv.Dir, "report" + bmi.GID + ".xls");
            Get<SaveFileDialog>(frm, "sfdFile").FileName = file;
            TestEnv.Answer(f => { Press(f, "Save"); return DialogResult.OK; }, frm);
            frm.GetType().GetMethod("btnmsExport_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(frm, new object[] { null, EventArgs.Empty });
            Assert.Contains("系统提示:导出成功", TestEnv.Seen);
            string html = File.ReadAllText(file);
            Assert.Contains(bmi.BillCode, html);
            Assert.Contains("会员卡", html);
            frm.Close();
        }
    }
}
