using System;
using System.Data;
using System.Windows.Forms;
using DataProcess;
using FuncUtility;
using Entity;

namespace BrameVex.ParaConfig
{
    /// <summary>
    /// 项目类型设置
    /// </summary>
    public partial class FrmProjectTypeList : ControlLibs.BaseForm
    {
        public FrmProjectTypeList()
        {
            InitializeComponent();
        }

        private void FrmProjectTypeList_Load(object sender, EventArgs e)
        {
            this.BindList();
        }

        private void BindList()
        {
            ProjectType bll = new ProjectType();
            DataSet ds = BaseProcess.GetDataSet(bll.GetList());
            BaseProcess.FillDataGridView(this.dgvList, "GID", new string[] { "GID:GID:80", "TypeName:类型名称:200" }, ds);
        }

        private void dgvList_SelectionChanged(object sender, EventArgs e)
        {
            // 选中行的名称带到输入框，改名后点修改
            if (this.dgvList.CurrentRow != null)
            {
                this.txtName.Text = Convert.ToString(this.dgvList.CurrentRow.Cells["TypeName"].Value);
            }
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            this.Save("");
        }

        private void btnModify_Click(object sender, EventArgs e)
        {
            string id = BaseProcess.FindKeyValueFormGridSingle(this.dgvList).ToString();
            if (id == "")
            {
                BaseProcess.Msg("请选择项目类型！");
                return;
            }
            this.Save(id);
        }

        // id为空时添加，否则修改
        private void Save(string id)
        {
            if (this.txtName.Text.Trim() == "")
            {
                BaseProcess.Msg("请填写类型名称！");
                return;
            }
            foreach (DataGridViewRow r in this.dgvList.Rows)
            {
                if (Convert.ToString(r.Cells["TypeName"].Value) == this.txtName.Text.Trim() && r.Cells["GID"].Value.ToString() != id)
                {
                    BaseProcess.Msg("类型名称已经存在！");
                    return;
                }
            }
            ProjectTypeInfo info = new ProjectTypeInfo();
            info.GID = id == "" ? Utils.GID : id;
            info.TypeName = this.txtName.Text.Trim();
            ProjectType bll = new ProjectType();
            if (!(id == "" ? bll.Add(info) : bll.Update(info)))
            {
                BaseProcess.Msg("发生系统错误，保存数据失败！");
            }
            this.BindList();
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            string id = BaseProcess.FindKeyValueFormGridSingle(this.dgvList).ToString();
            if (id == "")
            {
                BaseProcess.Msg("请选择项目类型！");
                return;
            }
            if (new Project().GetList(id).Length > 0)
            {
                BaseProcess.Msg("该类型下还有项目，不能删除！");
                return;
            }
            if (BaseProcess.Confirm("确认删除吗？"))
            {
                new ProjectType().Delete(id);
                this.BindList();
            }
        }
    }
}
