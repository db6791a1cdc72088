using System;
using System.Data;
using System.Windows.Forms;
using DataProcess;
using FuncUtility;
using Entity;

namespace BrameVex.ParaConfig
{
    /// <summary>
    /// 产品积分比例批量修改：检索产品，把所选各行（可多选）的积分比例改为同一值
    /// </summary>
    public partial class FrmProductScoreScale : ControlLibs.BaseForm
    {
        public FrmProductScoreScale()
        {
            InitializeComponent();
        }

        private void FrmProductScoreScale_Load(object sender, EventArgs e)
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
                "ProductCode:产品条码:100", "ProductName:产品名称:150", "TypeName:产品类型:100", "ScoreScale:积分比:80" }, ds);
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            decimal scale = Utils.RoundDecimal(Utils.GetDecimal(this.txtScale.Text), 4);
            if (scale < 0)
            {
                BaseProcess.Msg("积分比例不能小于零！");
                return;
            }
            int count = this.dgvProduct.SelectedRows.Count;
            if (count <= 0)
            {
                BaseProcess.Msg("请先选择待修改的产品");
                return;
            }
            if (!BaseProcess.Confirm("确认将所选的【" + count + "】个产品的积分比例修改为：" + scale + "吗？"))
            {
                return;
            }
            Product bll = new Product();
            // 同一事务，任一失败全部回滚
            BaseProcess.StartTrans();
            try
            {
                foreach (DataGridViewRow r in this.dgvProduct.SelectedRows)
                {
                    bll.UpdateScale(r.Cells["GID"].Value.ToString(), scale);
                }
                BaseProcess.CommitTrans();
            }
            catch
            {
                BaseProcess.RollBackTrans();
                BaseProcess.Msg("发生了系统错误，修改失败，操作已经回滚！");
                return;
            }
            BaseProcess.Msg("成功将【" + count + "】个产品积分比例修改为：" + scale);
            this.DialogResult = DialogResult.OK;
        }
    }
}
