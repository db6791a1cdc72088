using System;
using DataProcess;

namespace BrameVex.ProductDepot
{
    /// <summary>
    /// 库存警报：库存低于产品警戒量的商品
    /// </summary>
    public partial class FrmBalanceAlert : ControlLibs.BaseForm
    {
        public FrmBalanceAlert()
        {
            InitializeComponent();
        }

        private void FrmBalanceAlert_Load(object sender, EventArgs e)
        {
            string[] columns = { "DepotName:仓库:100", "ProductCode:商品编号:90", "ProductName:商品名称:150", "UnitName:单位:50", "Balance:当前库存:80", "AlertThreshold:警戒库存:80" };
            BaseProcess.FillDataGridView(dgvList, "GID", columns, new DataProcess.ProductBalance().GetAlertList());
        }
    }
}
