using System;
using System.Reflection;
using System.Windows.Forms;
using BrameVex.Business;
using BrameVex.ReportData.ShopReport;
using BrameVex.ReportData.SumReport;
using BrameVex.ReportData.UnMemberReport;
using ControlLibs;
using DataProcess;
using Entity;
using FuncUtility;
using Xunit;
using ZedGraph;

namespace BrameVex.Tests
{
    [Collection("MainDb")]
    public class OtherReportTests
    {
        static OtherReportTests()
        {
            TestEnv.Init();
            BaseForm.GBL_OperatorName = "admin";
            BaseForm.GBL_SoftAccount = new SoftAccount().GetItem();
        }

        private static T Get<T>(object o, string field) { return (T)o.GetType().GetField(field, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(o); }

        // 打开报表（Load即检索），可设条件后再按检索
        private static Form Search(Form frm, Action<Form> set)
        {
            frm.Show();
            set(frm);
            frm.GetType().GetMethod("btnSearch_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(frm, new object[] { null, EventArgs.Empty });
            return frm;
        }

        // 单据：剪发50、洗发水30；memberID为空时由结账窗以现金结账
        private static BillMainInfo Bill(string billCode, string memberID)
        {
            BillMainInfo bmi = new BillMainInfo();
            bmi.GID = Utils.GID;
            bmi.BillCode = billCode;
            bmi.MemberID = memberID;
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
            if (memberID == "")
            {
                TestEnv.Answer(f => DialogResult.Yes);
                FrmBillCheckOut co = new FrmBillCheckOut(bmi.GID);
                co.Show();
                Get<CheckBox>(co, "chkPrint").Checked = true;
                co.GetType().GetMethod("btnCheckOut_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(co, new object[] { null, EventArgs.Empty });
                Assert.Equal(DialogResult.OK, co.DialogResult);
                co.Close();
            }
            return bmi;
        }

        private static object Cell(Form frm, string grid, string col) { return Get<DataGridView>(frm, grid).Rows[0].Cells[col].Value; }

        [Fact]
        public void UnMemberReportShowsOnlyTheNonMemberBillAndItsLines()
        {
            BillMainInfo bmi = Bill(Utils.CreateSNNumber("XF-"), "");
            Bill(bmi.BillCode + "-M", Utils.GID);
            Form frm = Search(new FrmUnMemberReport(), f => Get<TextBox>(f, "txtKey").Text = bmi.BillCode);
            foreach (string grid in new string[] { "dgvBill", "dgvProject", "dgvProduct" })
            {
                Assert.Equal(1, Get<DataGridView>(frm, grid).Rows.Count);
            }
            Assert.Equal(80m, Cell(frm, "dgvBill", "CashPay"));
            Assert.Equal("已结账", Cell(frm, "dgvBill", "StatusName"));
            Assert.Equal("剪发", Cell(frm, "dgvProject", "ItemName"));
            Assert.Equal("洗发水", Cell(frm, "dgvProduct", "ItemName"));
            frm.Close();
        }

        // 店务报表今天一行的现金、杂项支出，及杂项明细中备注为remark的行数
        private static decimal[] Shop(string remark)
        {
            Form frm = Search(new FrmShopReport(), f => { });
            decimal[] v = new decimal[3];
            foreach (DataGridViewRow r in Get<DataGridView>(frm, "dgvDay").Rows)
            {
                if (DateTime.Today.ToString("yyyy-MM-dd").Equals(r.Cells["Day"].Value))
                {
                    v[0] = (decimal)r.Cells["现金"].Value;
                    v[1] = (decimal)r.Cells["杂项支出"].Value;
                }
            }
            foreach (DataGridViewRow r in Get<DataGridView>(frm, "dgvOther").Rows)
            {
                if (remark.Equals(r.Cells["Remark"].Value)) v[2]++;
            }
            frm.Close();
            return v;
        }

        // 汇总报表的结账单数、实收合计及图中今天的实收；图可画出
        private static decimal[] Sum()
        {
            Form frm = Search(new FrmSumReport(), f => { });
            ZedGraphControl zgc = Get<ZedGraphControl>(frm, "zgcChart");
            Assert.NotNull(zgc.GetImage());
            CurveItem bar = zgc.GraphPane.CurveList[0];
            int i = Array.IndexOf(zgc.GraphPane.XAxis.Scale.TextLabels, DateTime.Today.ToString("yyyy-MM-dd"));
            decimal[] v = new decimal[] { (int)Cell(frm, "dgvSum", "BillNum"), (decimal)Cell(frm, "dgvSum", "ActualPay"), i < 0 ? 0 : (decimal)bar.Points[i].Y };
            frm.Close();
            return v;
        }

        [Fact]
        public void ShopAndSumReportsAddTheSettledBillAndTheShopExpense()
        {
            string remark = "报表杂费" + Utils.GID.Substring(0, 6);
            decimal[] shop = Shop(remark), sum = Sum();
            Bill(Utils.CreateSNNumber("XF-"), "");
            FinanceBalanceInfo fbi = new FinanceBalanceInfo();
            fbi.GID = Utils.GID;
            fbi.Payment = "现金";
            fbi.BalanceType = "杂项支出";
            fbi.Outlay = 12;
            fbi.Remark = remark;
            Assert.True(new FinanceBalance().Add(fbi));
            Assert.Equal(new decimal[] { shop[0] + 80, shop[1] + 12, 1 }, Shop(remark));
            Assert.Equal(new decimal[] { sum[0] + 1, sum[1] + 80, sum[2] + 80 }, Sum());
        }
    }
}
