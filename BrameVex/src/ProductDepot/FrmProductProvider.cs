using System;
using DataProcess;
using Entity;
using FuncUtility;

namespace BrameVex.ProductDepot
{
    /// <summary>
    /// 供应商设置：供应商的添加、修改、删除
    /// </summary>
    public partial class FrmProductProvider : ControlLibs.BaseForm
    {
        public FrmProductProvider()
        {
            InitializeComponent();
        }

        private void FrmProductProvider_Load(object sender, EventArgs e)
        {
            BindList();
        }

        private void BindList()
        {
            BaseProcess.FillDataGridView(dgvList, "GID", new string[] { "ProviderName:供应商名称:160", "LinkMan:联系人:80", "Phone:电话:100", "Address:地址:200" },
                BaseProcess.GetDataSet(new ProductProvider().GetList()));
        }

        private void dgvList_SelectionChanged(object sender, EventArgs e)
        {
            txtName.Text = BaseProcess.FindKeyValueFormGridSingle(dgvList, "ProviderName").ToString();
            txtLinkMan.Text = BaseProcess.FindKeyValueFormGridSingle(dgvList, "LinkMan").ToString();
            txtPhone.Text = BaseProcess.FindKeyValueFormGridSingle(dgvList, "Phone").ToString();
            txtAddress.Text = BaseProcess.FindKeyValueFormGridSingle(dgvList, "Address").ToString();
        }

        // 编辑区的供应商；名称为空时提示并返回null
        private ProductProviderInfo Read(string gid)
        {
            ProductProviderInfo ppi = new ProductProviderInfo();
            ppi.GID = gid;
            ppi.ProviderName = txtName.Text.Trim();
            ppi.LinkMan = txtLinkMan.Text.Trim();
            ppi.Phone = txtPhone.Text.Trim();
            ppi.Address = txtAddress.Text.Trim();
            if (ppi.ProviderName == "")
            {
                BaseProcess.Msg("请输入供应商名称");
                return null;
            }
            return ppi;
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            ProductProviderInfo ppi = Read(Utils.GID);
            if (ppi != null && new ProductProvider().Add(ppi)) BindList();
        }

        private void btnModify_Click(object sender, EventArgs e)
        {
            string id = BaseProcess.FindKeyValueFormGridSingle(dgvList).ToString();
            ProductProviderInfo ppi = id == "" ? null : Read(id);
            if (ppi != null && new ProductProvider().Update(ppi)) BindList();
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            string id = BaseProcess.FindKeyValueFormGridSingle(dgvList).ToString();
            if (id != "" && BaseProcess.Confirm("确定删除所选供应商吗？"))
            {
                new ProductProvider().Delete(id);
                BindList();
            }
        }
    }
}
