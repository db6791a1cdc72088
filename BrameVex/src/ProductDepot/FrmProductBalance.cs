using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DataProcess;
using Entity;

namespace BrameVex.ProductDepot
{
    /// <summary>
    /// 库存查询：各仓库各商品的库存，低于警戒库存的标红
    /// </summary>
    public partial class FrmProductBalance : ControlLibs.BaseForm
    {
        public FrmProductBalance()
        {
            InitializeComponent();
        }

        private void FrmProductBalance_Load(object sender, EventArgs e)
        {
            ProductDepotInfo all = new ProductDepotInfo();
            all.GID = "";
            all.DepotName = "全部仓库";
            BaseProcess.FillComboBox(cboDepot, "DepotName", "GID", new DataProcess.ProductDepot().GetList(), all, null);
            btnSearch_Click(null, EventArgs.Empty);
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            DataSet ds = new ProductBalance().GetList(((ProductDepotInfo)cboDepot.SelectedItem).GID, txtKey.Text.Trim());
            ds.Tables[0].Columns.Add("AlertName");
            foreach (DataRow r in ds.Tables[0].Rows)
            {
                r["AlertName"] = Convert.ToInt32(r["IsLow"]) == 1 ? "库存不足" : "";
            }
            BaseProcess.FillDataGridView(dgvList, "GID", new string[] { "DepotName:仓库:100", "ProductCode:商品编号:90", "ProductName:商品名称:150", "TypeName:类别:80",
                "UnitName:单位:50", "Balance:当前库存:80", "AlertThreshold:警戒库存:80", "CostMoney:库存成本:80", "AlertName:状态:70" }, ds);
        }

        private void dgvList_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (dgvList.Columns.Contains("AlertName") && Convert.ToString(dgvList.Rows[e.RowIndex].Cells["AlertName"].Value) != "")
            {
                e.CellStyle.ForeColor = Color.Red;
            }
        }
    }
}
