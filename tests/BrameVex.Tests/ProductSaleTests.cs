using System;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using BrameVex.Business;
using BrameVex.CommForms;
using ControlLibs;
using DataProcess;
using Entity;
using FuncUtility;
using PublicEntity;
using Xunit;

namespace BrameVex.Tests
{
    [Collection("MainDb")]
    public class ProductSaleTests
    {
        static ProductSaleTests()
        {
            TestEnv.Init();
            BaseForm.GBL_OperatorName = "admin";
            if (BaseForm.GBL_SoftAccount == null)
            {
                BaseForm.GBL_SoftAccount = new SoftAccountInfo();
                BaseForm.GBL_SoftAccount.ID = 1;
            }
        }

        private static T Get<T>(object o, string field) { return (T)o.GetType().GetField(field, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(o); }

        private static object Run(object o, string method, params object[] args)
        {
            MethodInfo m = o.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance);
            return m.Invoke(o, args.Length == 0 && m.GetParameters().Length == 2 ? new object[] { null, EventArgs.Empty } : args);
        }

        private static ProductInfo AddProduct(string name, decimal price)
        {
            ProductInfo pi = new ProductInfo();
            pi.GID = Utils.GID;
            pi.ProductCode = "T" + pi.GID.Substring(0, 8);
            pi.ProductName = name;
            pi.SalePrice = price;
            pi.ScoreScale = 1;
            Assert.True(new Product().Add(pi));
            return pi;
        }

        private static string AddMember(string gradeID, decimal balance, int score)
        {
            string gid = Utils.GID;
            BaseProcess.GetDbUtility().ExecuteNonQuery("insert into Member (GID, MemberName, CardNumber, GradeID, Status, Balance, BalanceScore, CreateTime)"
                + " values ({0}, {1}, {2}, {3}, '正常', {4}, {5}, {6})", gid, "会员" + gid.Substring(0, 4), gid.Substring(0, 8), gradeID, balance, score, DateTime.Now);
            return gid;
        }

        // 桌面新建单据时打开的商品销售窗，默认仓库不存在时先建一个
        private static FrmBillingProductSale OpenSale()
        {
            bool hasDefault = false;
            foreach (ProductDepotInfo d in new DataProcess.ProductDepot().GetList()) hasDefault = hasDefault || d.IsDefault == 1;
            if (!hasDefault)
            {
                BaseProcess.GetDbUtility().ExecuteNonQuery("insert into ProductDepot (GID, DepotName, IsDefault) values ({0}, '总仓', 1)", Utils.GID);
            }
            BrandInfo bi = new BrandInfo();
            bi.GID = "";
            bi.BillID = "";
            FrmBillingProductSale frm = new FrmBillingProductSale(bi, "");
            frm.Show();
            return frm;
        }

        private static void Scan(FrmBillingProductSale frm, string code)
        {
            Get<TextBox>(frm, "txtScan").Text = code;
            Run(frm, "txtScan_KeyDown", null, new KeyEventArgs(Keys.Return));
        }

        private static object Cell(FrmBillingProductSale frm, int row, string col)
        {
            return Get<DataGridView>(frm, "dgvItemList").Rows[row].Cells[col].Value;
        }

        [Fact]
        public void TwoProductsAreHeldRetrievedAndPaidInCash()
        {
            BaseProcess.IsSaleNeedBalance = true;
            ProductInfo shampoo = AddProduct("洗发水", 30), comb = AddProduct("梳子", 45);
            FrmBillingProductSale frm = OpenSale();
            string depot = ((ProductDepotInfo)Get<ComboBox>(frm, "cboDepot").SelectedItem).GID;
            ProductBalance pb = new ProductBalance();
            pb.SaleProduct(shampoo.GID, shampoo.ProductName, -10, 0, "期初", DateTime.Now, "", "", "admin", depot);
            pb.SaleProduct(comb.GID, comb.ProductName, -1, 0, "期初", DateTime.Now, "", "", "admin", depot);
            string code = Get<TextBox>(frm, "txtBillCode").Text;
            bool paying = false;
            TestEnv.Answer(f =>
            {
                if (f is FrmNumberChange)
                {
                    Get<NumericUpDown>(f, "numValue").Value = 3;
                    Run(f, "btnOK_Click");
                }
                if (f is FrmProductSaleBillUnCheckout)
                {
                    DataGridView dgv = Get<DataGridView>(f, "dgvList");
                    foreach (DataGridViewRow r in dgv.Rows)
                    {
                        if (r.Cells["BillCode"].Value.ToString() == code) dgv.CurrentCell = r.Cells["BillCode"];
                    }
                    if (dgv.CurrentRow == null || dgv.CurrentRow.Cells["BillCode"].Value.ToString() != code) return DialogResult.Cancel;
                    Run(f, "btnOK_Click");
                }
                if (f is FrmEasyCheckOut && !paying)
                {
                    // 在应答里结账：不能再弹出窗口（小票份数置0）
                    paying = true;
                    NumericUpDown copies = Get<NumericUpDown>(f, "txtPrintAmt");
                    copies.Minimum = 0;
                    copies.Value = 0;
                    Run(f, "btnSave_Click");
                }
                return DialogResult.OK;
            }, frm);

            Scan(frm, shampoo.ProductCode);
            Scan(frm, comb.ProductCode);
            Scan(frm, comb.ProductCode);
            Assert.Contains("系统提示:商品【梳子】在【" + ((ProductDepotInfo)Get<ComboBox>(frm, "cboDepot").SelectedItem).DepotName + "】仓库中库存不足", TestEnv.Seen);
            DataGridView grid = Get<DataGridView>(frm, "dgvItemList");
            Assert.Equal(2, grid.Rows.Count);
            grid.CurrentCell = grid.Rows[0].Cells["ProductCode"];
            Run(frm, "ChangeAmt", new object[0]);
            Assert.Equal(90m, Utils.GetDecimal(Cell(frm, 0, "TotalPrice").ToString()));
            Assert.Equal("135.0", Get<Label>(frm, "lblSalePrice").Text);

            Run(frm, "btnSaveBill_Click");
            Assert.Contains("系统提示:保存成功", TestEnv.Seen);
            Assert.Equal(0, grid.Rows.Count);
            Run(frm, "btnGetBill_Click");
            Assert.Equal(code, Get<TextBox>(frm, "txtBillCode").Text);
            Assert.Equal(3m, Utils.GetDecimal(Cell(frm, 0, "UnitAmt").ToString()));

            Run(frm, "btnCheckOut_Click");
            Assert.True(paying);
            Assert.NotEqual(code, Get<TextBox>(frm, "txtBillCode").Text);
            BillMainInfo[] bills = new BillMain().Search(DateTime.Today, DateTime.Now.AddMinutes(1), "业务单号", code, false, 0);
            Assert.Single(bills);
            Assert.Equal(1, bills[0].Status);
            Assert.Equal(135m, bills[0].ShouldPay);
            Assert.Equal(135m, bills[0].CashPay);
            Assert.Equal(135m, bills[0].OrigPrice);
            Assert.Equal(7m, pb.GetBalance(depot, shampoo.GID));
            Assert.Equal(0m, pb.GetBalance(depot, comb.GID));
            frm.Close();
        }

        [Fact]
        public void MemberFoundLaterGetsTheGradePriceAndTheGiftStaysFree()
        {
            BaseProcess.IsSaleNeedBalance = false;
            MemberGradeInfo grade = new MemberGradeInfo();
            grade.GID = Utils.GID;
            grade.GradeName = "金卡" + grade.GID.Substring(0, 4);
            grade.ProductDiscount = 1;
            Assert.True(new MemberGrade().Add(grade));
            ProductInfo cream = AddProduct("护发素", 50), gift = AddProduct("小样", 20);
            ProductDiscountInfo pd = new ProductDiscountInfo();
            pd.ProductID = cream.GID;
            pd.GradeID = grade.GID;
            pd.GradeName = grade.GradeName;
            pd.Scale = 0.7m;
            Assert.True(new ProductDiscount().Add(pd));
            string member = AddMember(grade.GID, 0, 0);

            FrmBillingProductSale frm = OpenSale();
            TestEnv.Answer(f =>
            {
                if (f is BrameVex.Member.FrmMemberFind)
                {
                    DataGridView dgv = Get<DataGridView>(f, "dgvList");
                    foreach (DataGridViewRow r in dgv.Rows)
                    {
                        if (r.Cells["GID"].Value.ToString() == member) dgv.CurrentCell = r.Cells["MemberName"];
                    }
                    if (dgv.CurrentRow == null || dgv.CurrentRow.Cells["GID"].Value.ToString() != member) return DialogResult.Cancel;
                    Run(f, "btnOK_Click");
                }
                return DialogResult.OK;
            }, frm);
            Scan(frm, cream.ProductCode);
            Get<TextBox>(frm, "txtPresentProduceCode").Text = gift.ProductCode;
            Run(frm, "btnPresentConfirm_Click");
            Run(frm, "btnFindMember_Click");

            Assert.Equal(35m, Utils.GetDecimal(Cell(frm, 0, "DeductPrice").ToString()));
            Assert.Equal(0m, Utils.GetDecimal(Cell(frm, 1, "TotalPrice").ToString()));
            Assert.Equal("35.0", Get<Label>(frm, "lblSalePrice").Text);
            Run(frm, "btnClearMember_Click");
            Assert.Equal("50.0", Get<Label>(frm, "lblSalePrice").Text);
            frm.Close();
        }

        [Fact]
        public void QuickCheckOutTakesStoredValueAndPoints()
        {
            MemberGradeInfo grade = new MemberGradeInfo();
            grade.GID = Utils.GID;
            grade.GradeName = "银卡" + grade.GID.Substring(0, 4);
            grade.ConvertRate = 100;
            Assert.True(new MemberGrade().Add(grade));
            ProductInfo pi = AddProduct("发膜", 100);
            string member = AddMember(grade.GID, 500, 1000);
            BillMainInfo bmi = new BillMainInfo();
            bmi.GID = Utils.GID;
            bmi.BillCode = Utils.CreateSNNumber("KD-");
            bmi.MemberID = member;
            bmi.ShouldPay = bmi.ProductFee = 100;
            Assert.True(new BillMain().Add(bmi));
            BillItemInfo bii = new BillItemInfo();
            bii.GID = Utils.GID;
            bii.BillID = bmi.GID;
            bii.ItemID = pi.GID;
            bii.ItemName = pi.ProductName;
            bii.ItemType = 1;
            bii.UsageAmt = 1;
            bii.OrignFee = bii.DeductFee = bii.TotalFee = 100;
            Assert.True(new BillItem().Add(bii));

            TestEnv.Answer(f => DialogResult.Yes);
            FrmEasyCheckOut frm = new FrmEasyCheckOut(bmi.GID);
            frm.Show();
            Assert.True(Get<TextBox>(frm, "txtMemberCardPay").Enabled && Get<TextBox>(frm, "txtScorePay").Enabled);
            // 卡付95加积分9元超过本单100元：不结账
            Get<TextBox>(frm, "txtCashPay").Text = "0";
            Get<TextBox>(frm, "txtMemberCardPay").Text = "95";
            Get<TextBox>(frm, "txtScorePay").Text = "9";
            Run(frm, "btnSave_Click");
            Assert.Contains("系统提示:会员卡与积分支付总额不应该超过本单总额！", TestEnv.Seen);
            Assert.Equal(0, new BillMain().GetItem(bmi.GID).Status);

            Get<TextBox>(frm, "txtCashPay").Text = "15";
            Get<TextBox>(frm, "txtMemberCardPay").Text = "80";
            Get<TextBox>(frm, "txtScorePay").Text = "5";
            Assert.Equal("500分", Get<Label>(frm, "lblScoreDeduct").Text);
            Run(frm, "btnSave_Click");

            Assert.Equal(DialogResult.OK, frm.DialogResult);
            BillMainInfo after = new BillMain().GetItem(bmi.GID);
            Assert.Equal(1, after.Status);
            Assert.Equal(80m, after.MemberCardPay);
            Assert.Equal(5m, after.ScorePay);
            Assert.Equal(-400, after.ConsumeScore);
            Entity.MemberInfo mi = new DataProcess.Member().GetItem(member);
            Assert.Equal(420m, mi.Balance);
            Assert.Equal(600, mi.BalanceScore);
            frm.Close();
        }

        [Fact]
        public void RichDocumentHasHeaderBodyFooterAndRunsOverPages()
        {
            string header = Path.Combine(Application.StartupPath, "RichPrintHeader.txt"), footer = Path.Combine(Application.StartupPath, "RichPrintFooter.txt");
            string oldHeader = BaseProcess.LoadRichPrintHeader(), oldFooter = BaseProcess.LoadRichPrintFooter();
            try
            {
                FrmRichDocumentPageConfig cfg = new FrmRichDocumentPageConfig();
                Get<TextBox>(cfg, "txtHeader").Text = "美发店销售清单";
                Get<TextBox>(cfg, "txtFooter").Text = "谢谢惠顾";
                Run(cfg, "btnSave_Click");
                Assert.Equal(DialogResult.OK, cfg.DialogResult);

                RichTextInfo ri = new RichTextInfo();
                ri.Text = "业务清单";
                ri.FontSize = 36;
                ri.Bold = true;
                ri.Align = RichTextInfo.AlignMent.Center;
                string body = RichTextUtility.BuildLine(ri);
                ri.Align = RichTextInfo.AlignMent.Left;
                ri.FontSize = 20;
                ri.Bold = false;
                for (int i = 0; i < 60; i++)
                {
                    ri.Text = "第" + i + "行：洗发水 1 ￥30.00";
                    body += RichTextUtility.BuildLine(ri);
                }
                FrmRichDocumentPrint frm = new FrmRichDocumentPrint(body);
                frm.Show();
                RichTextBox rtb = Get<RichTextBox>(frm, "rtbPrint");
                string text = rtb.Text.Trim();
                Assert.StartsWith("美发店销售清单", text);
                Assert.Contains("业务清单", text);
                Assert.Contains("第59行：洗发水 1 ￥30.00", text);
                Assert.EndsWith("谢谢惠顾", text);

                // 小页面：分多页打印，每页接着上页，最后一页后复位
                int pages = 0;
                using (Bitmap bmp = new Bitmap(400, 300))
                using (Graphics g = Graphics.FromImage(bmp))
                {
                    PrintPageEventArgs e;
                    do
                    {
                        e = new PrintPageEventArgs(g, new Rectangle(20, 20, 360, 260), new Rectangle(0, 0, 400, 300), new PageSettings());
                        Run(frm, "printDoc_PrintPage", null, e);
                        pages++;
                    } while (e.HasMorePages && pages < 50);
                }
                Assert.InRange(pages, 2, 49);
                Assert.Equal(0, Get<int>(frm, "checkPrint"));
                frm.Close();
            }
            finally
            {
                if (oldHeader == "") File.Delete(header); else BaseProcess.WriteStringToFile(header, oldHeader);
                if (oldFooter == "") File.Delete(footer); else BaseProcess.WriteStringToFile(footer, oldFooter);
            }
        }
    }
}
