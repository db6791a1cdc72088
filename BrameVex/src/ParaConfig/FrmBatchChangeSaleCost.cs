using System;
using System.Data;
using System.Windows.Forms;
using DataProcess;
using FuncUtility;
using Entity;

namespace BrameVex.ParaConfig
{
    /// <summary>
    /// 配送价格批量修改：在检索结果的“配送价格”列直接修改，保存时一并写入
    /// </summary>
    public partial class FrmBatchChangeSaleCost : ControlLibs.BaseForm
    {
        public FrmBatchChangeSaleCost()
        {
            InitializeComponent();
        }

        private void FrmBatchChangeSaleCost_Load(object sender, EventArgs e)
        {
            ProductTypeInfo all = new ProductTypeInfo();
            all.GID = "";
            all.TypeName = "所有类型";
            BaseProcess.FillComboBox(this.cboType, "TypeName", "GID", new ProductType().GetList(), all, all);
            this.btnSearch_Click(null, null);
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            ProductTypeInfo type = (ProductTypeInfo)this.cboType.SelectedItem;
            DataSet ds = BaseProcess.GetDataSet(new Product().GetList(type.GID, this.txtKey.Text.Trim()));
            BaseProcess.FillDataGridView(this.dgvProduct, "GID", new string[] { "GID:GID:80",
                "ProductCode:产品条码:100", "ProductName:产品名称:150", "SalePrice:售价:80", "SaleCost:配送价格:80" }, ds);
            foreach (DataGridViewColumn col in this.dgvProduct.Columns)
            {
                col.ReadOnly = col.Name != "SaleCost";
            }
        }

        private void dgvProduct_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            BaseProcess.Msg("请输入正确的价格");
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            this.dgvProduct.EndEdit();
            if (this.dgvProduct.Rows.Count <= 0 || !BaseProcess.Confirm("确认保存列表中【" + this.dgvProduct.Rows.Count + "】个产品的配送价格吗？"))
            {
                return;
            }
            Product bll = new Product();
            BaseProcess.StartTrans();
            try
            {
                foreach (DataGridViewRow r in this.dgvProduct.Rows)
                {
                    bll.UpdateSaleCost(r.Cells["GID"].Value.ToString(), Utils.GetDecimal(Convert.ToString(r.Cells["SaleCost"].Value)));
                }
                BaseProcess.CommitTrans();
            }
            catch
            {
                BaseProcess.RollBackTrans();
                BaseProcess.Msg("发生了系统错误，修改失败，操作已经回滚！");
                return;
            }
            BaseProcess.Msg("配送价格保存成功");
            this.DialogResult = DialogResult.OK;
        }
    }
}
