using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;
using DataProcess;
using Entity;
using FuncUtility;

namespace BrameVex.ProductDepot
{
    /// <summary>
    /// 库存单据共用窗口：选仓库（及供应商、调入仓库或主商品），在商品表中填数量和单价，保存单据、明细和库存变化
    /// </summary>
    public partial class FrmProductDocument : ControlLibs.BaseForm
    {
        /// <summary>
        /// 单据类型名称，下标为BillType
        /// </summary>
        internal static readonly string[] BillTypeNames = { "", "入库", "退货", "领用", "调拨", "损溢", "盘点", "拆分", "捆绑" };
        private int billType;
        private DataTable products;

        protected FrmProductDocument(int billType)
        {
            InitializeComponent();
            this.billType = billType;
            lblTarget.Text = billType == 4 ? "调入仓库：" : "供应商：";
            lblTarget.Visible = cboTarget.Visible = billType <= 2 || billType == 4;
            lblMain.Text = billType == 7 ? "拆分商品：" : "捆绑成：";
            lblMain.Visible = cboMain.Visible = lblMainAmt.Visible = txtMainAmt.Visible = billType >= 7;
        }

        private void FrmProductDocument_Load(object sender, EventArgs e)
        {
            ProductDepotInfo[] depots = new DataProcess.ProductDepot().GetList();
            BaseProcess.FillComboBox(cboDepot, "DepotName", "GID", depots, null, null);
            if (billType == 4) BaseProcess.FillComboBox(cboTarget, "DepotName", "GID", depots, null, null);
            else BaseProcess.FillComboBox(cboTarget, "ProviderName", "GID", new ProductProvider().GetList(), null, null);
            ProductInfo[] items = new Product().GetList("");
            BaseProcess.FillComboBox(cboMain, "ProductName", "GID", items, null, null);
            DataSet ds = new DataSet();
            products = ds.Tables.Add();
            products.Columns.Add("GID");
            products.Columns.Add("ProductCode");
            products.Columns.Add("ProductName");
            products.Columns.Add("UnitName");
            products.Columns.Add("Balance", typeof(decimal));
            products.Columns.Add("Amount", typeof(decimal));
            products.Columns.Add("Price", typeof(decimal));
            foreach (ProductInfo pi in items)
            {
                products.Rows.Add(pi.GID, pi.ProductCode, pi.ProductName, pi.UnitName, 0m, DBNull.Value, pi.CostPrice);
            }
            BaseProcess.FillDataGridViewNoSort(dgvList, "GID", new string[] { "ProductCode:商品编号:90", "ProductName:商品名称:150", "UnitName:单位:50",
                "Balance:当前库存:80", "Amount:" + (billType == 6 ? "实盘数量" : "数量") + ":80", "Price:单价:70" }, ds);
            foreach (DataGridViewColumn c in dgvList.Columns)
            {
                c.ReadOnly = c.Name != "Amount" && c.Name != "Price";
            }
            cboDepot_SelectedIndexChanged(null, EventArgs.Empty);
        }

        // 下拉框所选对象的GID，未选时为""
        private static string Id(ComboBox c)
        {
            return c.SelectedItem == null ? "" : Convert.ToString(c.SelectedItem.GetType().GetProperty("GID").GetValue(c.SelectedItem, null));
        }

        private void cboDepot_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (products == null) return;
            ProductBalance pb = new ProductBalance();
            foreach (DataRow r in products.Rows)
            {
                r["Balance"] = pb.GetBalance(Id(cboDepot), r["GID"].ToString());
            }
        }

        private void txtKey_TextChanged(object sender, EventArgs e)
        {
            string key = txtKey.Text.Trim().Replace("'", "").Replace("[", "").Replace("]", "").Replace("*", "").Replace("%", "");
            products.DefaultView.RowFilter = "ProductCode like '%" + key + "%' or ProductName like '%" + key + "%'";
        }

        // 加一行明细；出库超过库存时提示并返回false
        private bool AddLine(ArrayList lines, string depot, string product, decimal change, decimal price)
        {
            if (change < 0 && billType != 6 && new ProductBalance().GetBalance(depot, product) + change < 0)
            {
                BaseProcess.Msg("库存不足：" + new Product().GetItem(product).ProductName);
                return false;
            }
            ProductBillItemInfo item = new ProductBillItemInfo();
            item.GID = Utils.GID;
            item.DepotID = depot;
            item.ProductID = product;
            item.Amount = change;
            item.Price = price;
            lines.Add(item);
            return true;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            dgvList.EndEdit();
            string depot = Id(cboDepot), target = Id(cboTarget);
            if (depot == "" || (billType <= 2 || billType == 4) && (target == "" || target == depot))
            {
                BaseProcess.Msg(depot == "" ? "请先设置仓库" : billType == 4 ? "请选择另一个调入仓库" : "请选择供应商");
                return;
            }
            ArrayList lines = new ArrayList();
            decimal money = 0;
            foreach (DataRow r in products.Rows)
            {
                if (r["Amount"] == DBNull.Value || billType != 6 && (decimal)r["Amount"] == 0) continue;
                decimal amount = (decimal)r["Amount"], price = Utils.GetDecimal(r["Price"].ToString());
                string gid = r["GID"].ToString();
                if (amount < 0 && billType != 5)
                {
                    BaseProcess.Msg("数量不能小于0");
                    return;
                }
                // 盘点：库存改为实盘数量；拆分得到、入库增加；其余减少（损溢填负数为溢出）
                decimal change = billType == 6 ? amount - new ProductBalance().GetBalance(depot, gid) : billType == 1 || billType == 7 ? amount : -amount;
                if (!AddLine(lines, depot, gid, change, price) || billType == 4 && !AddLine(lines, target, gid, amount, price)) return;
                money += (billType == 6 ? change : amount) * price;
            }
            if (lines.Count == 0)
            {
                BaseProcess.Msg("请输入商品数量");
                return;
            }
            if (billType >= 7)
            {
                decimal mainAmt = Utils.GetDecimal(txtMainAmt.Text);
                if (Id(cboMain) == "" || mainAmt <= 0)
                {
                    BaseProcess.Msg("请选择" + lblMain.Text.TrimEnd('：') + "商品并输入数量");
                    return;
                }
                if (!AddLine(lines, depot, Id(cboMain), billType == 7 ? -mainAmt : mainAmt, ((ProductInfo)cboMain.SelectedItem).CostPrice)) return;
            }
            ProductBillInfo bill = new ProductBillInfo();
            bill.GID = Utils.GID;
            bill.BillCode = Utils.CreateSNNumber("KC" + billType + "-");
            bill.BillType = billType;
            bill.DepotID = depot;
            bill.ToDepotID = billType == 4 ? target : "";
            bill.ProviderID = billType <= 2 ? target : "";
            bill.TotalMoney = money;
            bill.BillTime = DateTime.Now;
            bill.Remark = txtRemark.Text.Trim();
            bill.OperatorID = GBL_OperatorID;
            bill.OperatorName = GBL_OperatorName;
            bool ok;
            BaseProcess.StartTrans();
            try
            {
                ok = new ProductBill().Add(bill, (ProductBillItemInfo[])lines.ToArray(typeof(ProductBillItemInfo)));
            }
            catch
            {
                ok = false;
            }
            if (!ok)
            {
                BaseProcess.RollBackTrans();
                BaseProcess.Msg("保存失败，操作已经回滚");
                return;
            }
            BaseProcess.CommitTrans();
            BaseProcess.Msg(BillTypeNames[billType] + "单已保存，单号：" + bill.BillCode);
            this.DialogResult = DialogResult.OK;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
