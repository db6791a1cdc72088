using System;
using System.Data;
using System.Reflection;
using System.Windows.Forms;
using BrameVex.ProductDepot;
using ControlLibs;
using DataProcess;
using Entity;
using FuncUtility;
using Xunit;

namespace BrameVex.Tests
{
    [Collection("MainDb")]
    public class StockTests
    {
        static StockTests()
        {
            TestEnv.Init();
            BaseForm.GBL_OperatorName = "admin";
        }

        // 字段可在基类FrmProductDocument中
        private static T Get<T>(object o, string field)
        {
            FieldInfo fi = o.GetType().GetField(field, BindingFlags.NonPublic | BindingFlags.Instance);
            return (T)(fi ?? typeof(FrmProductDocument).GetField(field, BindingFlags.NonPublic | BindingFlags.Instance)).GetValue(o);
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

        private static object One(string sql, params object[] v) { return BaseProcess.GetDbUtility().ExecuteScalar(sql, v); }

        // 新仓库、供应商或商品（警戒库存8），返回名称；GID为"G"+名称
        private static string New(string table, string field)
        {
            string name = table + Utils.GID.Substring(0, 8);
            BaseProcess.GetDbUtility().ExecuteNonQuery("insert into " + table + " (GID, " + field + ") values ({0},{1})", "G" + name, name);
            if (table == "Product") BaseProcess.GetDbUtility().ExecuteNonQuery("update Product set CostPrice=5, AlertThreshold=8 where GID={0}", "G" + name);
            return name;
        }

        // 单据窗：选仓库和对方（供应商或调入仓库），给商品填数量后保存
        private static FrmProductDocument Save(FrmProductDocument f, string depot, string target, string product, decimal amount)
        {
            TestEnv.Answer(x => DialogResult.OK, f);
            f.Show();
            Pick(f, "cboDepot", depot);
            if (target != null) Pick(f, "cboTarget", target);
            Get<DataTable>(f, "products").Select("GID='G" + product + "'")[0]["Amount"] = amount;
            typeof(FrmProductDocument).GetMethod("btnSave_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(f, new object[] { null, EventArgs.Empty });
            f.Close();
            return f;
        }

        private static decimal Balance(string depot, string product) { return new ProductBalance().GetBalance("G" + depot, "G" + product); }

        [Fact]
        public void StockInThenSaleShowsLowBalance()
        {
            string depot = New("ProductDepot", "DepotName"), provider = New("ProductProvider", "ProviderName"), product = New("Product", "ProductName");
            Assert.Equal(DialogResult.OK, Save(new FrmProductIn(), depot, provider, product, 10).DialogResult);
            Assert.Equal(10m, Balance(depot, product));
            Assert.Equal(50m, Convert.ToDecimal(One("select TotalMoney from ProductBill where ProviderID={0} and BillType=1", "G" + provider)));
            // 结账时的商品出库
            new ProductBalance().SaleProduct("G" + product, product, 3, 20, "B1", DateTime.Now, "", "", "admin", "G" + depot);
            Assert.Equal(7m, Balance(depot, product));
            FrmProductBalance fb = new FrmProductBalance();
            fb.Show();
            Pick(fb, "cboDepot", depot);
            typeof(FrmProductBalance).GetMethod("btnSearch_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(fb, new object[] { null, EventArgs.Empty });
            DataGridView dgv = Get<DataGridView>(fb, "dgvList");
            Assert.Equal(1, dgv.Rows.Count);
            Assert.Equal("库存不足", dgv.Rows[0].Cells["AlertName"].Value);
            fb.Close();
        }

        [Fact]
        public void AllocMovesStockAndRefusesMoreThanHeld()
        {
            string a = New("ProductDepot", "DepotName"), b = New("ProductDepot", "DepotName"), product = New("Product", "ProductName");
            new ProductBalance().ChangeBalance("G" + a, "G" + product, 10);
            Assert.Equal(DialogResult.OK, Save(new FrmProductAlloc(), a, b, product, 4).DialogResult);
            Assert.Equal(6m, Balance(a, product));
            Assert.Equal(4m, Balance(b, product));
            Assert.NotEqual(DialogResult.OK, Save(new FrmProductAlloc(), a, b, product, 7).DialogResult);
            Assert.Contains("库存不足", TestEnv.Seen[0]);
            Assert.Equal(6m, Balance(a, product));
        }

        [Fact]
        public void CheckSetsCountedQuantity()
        {
            string depot = New("ProductDepot", "DepotName"), product = New("Product", "ProductName");
            new ProductBalance().ChangeBalance("G" + depot, "G" + product, 7);
            Assert.Equal(DialogResult.OK, Save(new FrmProductCheck(), depot, null, product, 5).DialogResult);
            Assert.Equal(5m, Balance(depot, product));
            Assert.Equal(-2m, Convert.ToDecimal(One("select Amount from ProductBillItem where ProductID={0}", "G" + product)));
        }

        [Fact]
        public void SplitTakesOneAndGivesParts()
        {
            string depot = New("ProductDepot", "DepotName"), whole = New("Product", "ProductName"), part = New("Product", "ProductName");
            new ProductBalance().ChangeBalance("G" + depot, "G" + whole, 2);
            FrmProductSplit f = new FrmProductSplit();
            f.Show();
            Pick(f, "cboMain", whole);
            Get<Control>(f, "txtMainAmt").Text = "1";
            Assert.Equal(DialogResult.OK, Save(f, depot, null, part, 6).DialogResult);
            Assert.Equal(1m, Balance(depot, whole));
            Assert.Equal(6m, Balance(depot, part));
        }
    }
}
