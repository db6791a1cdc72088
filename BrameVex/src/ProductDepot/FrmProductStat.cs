using System;
using DataProcess;

namespace BrameVex.ProductDepot
{
    /// <summary>
    /// 成本统计：日期内每个商品的进出数量和金额、销售数量金额和成本，及当前库存和库存成本
    /// </summary>
    public partial class FrmProductStat : ControlLibs.BaseForm
    {
        public FrmProductStat()
        {
            InitializeComponent();
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            BaseProcess.FillDataGridView(dgvList, "GID", new string[] { "ProductCode:商品编号:90", "ProductName:商品名称:150", "UnitName:单位:50",
                "CostPrice:成本价:70", "InAmt:入库数量:70", "InMoney:入库金额:80", "OutAmt:出库数量:70", "OutMoney:出库金额:80", "SaleAmt:销售数量:70",
                "SaleMoney:销售金额:80", "SaleCost:销售成本:80", "Balance:当前库存:70", "BalanceCost:库存成本:80" }, new ProductBill().Stat(dtpStart.Value, dtpEnd.Value));
        }
    }
}
