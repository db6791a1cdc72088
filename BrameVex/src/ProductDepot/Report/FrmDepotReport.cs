using System;
using DataProcess;

namespace BrameVex.ProductDepot.Report
{
    /// <summary>
    /// 仓库报表：按仓库、商品类别汇总库存数量及成本、售价金额
    /// </summary>
    public partial class FrmDepotReport : ControlLibs.BaseForm
    {
        public FrmDepotReport()
        {
            InitializeComponent();
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            BaseProcess.FillDataGridView(dgvList, "GID", new string[] { "DepotName:仓库:120", "TypeName:商品类别:120", "ProductCount:商品种数:80",
                "Balance:库存数量:80", "CostMoney:成本金额:90", "SaleMoney:售价金额:90" }, new ProductBalance().GetDepotSum(), "DepotName");
        }
    }
}
