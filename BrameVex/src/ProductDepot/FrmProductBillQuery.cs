using System;
using System.Data;
using DataProcess;

namespace BrameVex.ProductDepot
{
    /// <summary>
    /// 库存单据查询：按日期和类型列出单据，所选单据的明细列在下方
    /// </summary>
    public partial class FrmProductBillQuery : ControlLibs.BaseForm
    {
        public FrmProductBillQuery()
        {
            InitializeComponent();
            cboType.Items.Add("全部单据");
            for (int i = 1; i < FrmProductDocument.BillTypeNames.Length; i++)
            {
                cboType.Items.Add(FrmProductDocument.BillTypeNames[i]);
            }
            cboType.SelectedIndex = 0;
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            DataSet ds = new ProductBill().Search(dtpStart.Value, dtpEnd.Value, cboType.SelectedIndex);
            ds.Tables[0].Columns.Add("BillTypeName");
            foreach (DataRow r in ds.Tables[0].Rows)
            {
                r["BillTypeName"] = FrmProductDocument.BillTypeNames[Convert.ToInt32(r["BillType"])];
            }
            BaseProcess.FillDataGridView(dgvList, "GID", new string[] { "BillCode:单号:150", "BillTypeName:类型:50", "BillTime:时间:130", "DepotName:仓库:90",
                "ToDepotName:调入仓库:90", "ProviderName:供应商:120", "TotalMoney:金额:70", "OperatorName:操作员:70", "Remark:备注:150" }, ds);
            dgvList_SelectionChanged(null, EventArgs.Empty);
        }

        private void dgvList_SelectionChanged(object sender, EventArgs e)
        {
            BaseProcess.FillDataGridView(dgvItems, "GID", new string[] { "DepotName:仓库:90", "ProductCode:商品编号:90", "ProductName:商品名称:150",
                "UnitName:单位:50", "Amount:库存增减:80", "Price:单价:70", "Money:金额:80" },
                new ProductBill().GetItems(BaseProcess.FindKeyValueFormGridSingle(dgvList).ToString()));
        }
    }
}
