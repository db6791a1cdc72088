using System;
using System.Data;
using DataProcess;
using Entity;
using FuncUtility;

namespace BrameVex.ProductDepot
{
    /// <summary>
    /// 仓库设置：仓库的添加、修改、删除，一个为默认仓库
    /// </summary>
    public partial class FrmProductDepot : ControlLibs.BaseForm
    {
        public FrmProductDepot()
        {
            InitializeComponent();
        }

        private void FrmProductDepot_Load(object sender, EventArgs e)
        {
            BindList();
        }

        private void BindList()
        {
            DataSet ds = BaseProcess.GetDataSet(new DataProcess.ProductDepot().GetList());
            ds.Tables[0].Columns.Add("DefaultName");
            foreach (DataRow r in ds.Tables[0].Rows)
            {
                r["DefaultName"] = (int)r["IsDefault"] == 1 ? "是" : "";
            }
            BaseProcess.FillDataGridView(dgvList, "GID", new string[] { "DepotName:仓库名称:200", "DefaultName:默认仓库:80" }, ds);
        }

        private void dgvList_SelectionChanged(object sender, EventArgs e)
        {
            txtName.Text = Convert.ToString(BaseProcess.FindKeyValueFormGridSingle(dgvList, "DepotName"));
            chkDefault.Checked = Convert.ToString(BaseProcess.FindKeyValueFormGridSingle(dgvList, "DefaultName")) != "";
        }

        // 编辑区的仓库；名称为空时提示并返回null
        private ProductDepotInfo Read(string gid)
        {
            ProductDepotInfo pdi = new ProductDepotInfo();
            pdi.GID = gid;
            pdi.DepotName = txtName.Text.Trim();
            pdi.IsDefault = chkDefault.Checked || dgvList.Rows.Count == 0 ? 1 : 0;
            if (pdi.DepotName == "")
            {
                BaseProcess.Msg("请输入仓库名称");
                return null;
            }
            return pdi;
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            ProductDepotInfo pdi = Read(Utils.GID);
            if (pdi != null && new DataProcess.ProductDepot().Add(pdi)) BindList();
        }

        private void btnModify_Click(object sender, EventArgs e)
        {
            string id = BaseProcess.FindKeyValueFormGridSingle(dgvList).ToString();
            ProductDepotInfo pdi = id == "" ? null : Read(id);
            if (pdi != null && new DataProcess.ProductDepot().Update(pdi)) BindList();
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            string id = BaseProcess.FindKeyValueFormGridSingle(dgvList).ToString();
            if (id != "" && BaseProcess.Confirm("确定删除所选仓库吗？"))
            {
                if (!new DataProcess.ProductDepot().Delete(id)) BaseProcess.Msg("该仓库还有库存，不能删除");
                BindList();
            }
        }
    }
}
