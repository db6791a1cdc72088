using System;
using System.Data;
using System.Windows.Forms;
using DataProcess;
using FuncUtility;

namespace BrameVex.ParaConfig
{
    /// <summary>
    /// 类型设置（手牌、流水牌、产品、项目共用）：每种类型各自给出名称、读写和是否在用
    /// </summary>
    public abstract partial class FrmTypeListBase : ControlLibs.BaseForm
    {
        private string noun;

        protected FrmTypeListBase(string noun)
        {
            InitializeComponent();
            this.noun = noun;
        }

        protected abstract object[] GetTypes();
        protected abstract bool SaveType(string gid, string name, bool isNew);
        protected abstract bool IsUsed(string id, string name);
        protected abstract void DeleteType(string id);

        private void FrmTypeListBase_Load(object sender, EventArgs e)
        {
            this.BindList();
        }

        private void BindList()
        {
            DataSet ds = BaseProcess.GetDataSet(this.GetTypes());
            BaseProcess.FillDataGridView(this.dgvList, "GID", new string[] { "GID:GID:80", "TypeName:类型名称:200" }, ds);
        }

        protected void dgvList_SelectionChanged(object sender, EventArgs e)
        {
            // 选中行的名称带到输入框，改名后点修改
            if (this.dgvList.CurrentRow != null)
            {
                this.txtName.Text = Convert.ToString(this.dgvList.CurrentRow.Cells["TypeName"].Value);
            }
        }

        protected void btnAdd_Click(object sender, EventArgs e)
        {
            this.Save("");
        }

        protected void btnModify_Click(object sender, EventArgs e)
        {
            string id = BaseProcess.FindKeyValueFormGridSingle(this.dgvList).ToString();
            if (id == "")
            {
                BaseProcess.Msg("请选择" + this.noun + "类型！");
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
            if (!this.SaveType(id == "" ? Utils.GID : id, this.txtName.Text.Trim(), id == ""))
            {
                BaseProcess.Msg("发生系统错误，保存数据失败！");
            }
            this.BindList();
        }

        protected void btnDelete_Click(object sender, EventArgs e)
        {
            string id = BaseProcess.FindKeyValueFormGridSingle(this.dgvList).ToString();
            if (id == "")
            {
                BaseProcess.Msg("请选择" + this.noun + "类型！");
                return;
            }
            if (this.IsUsed(id, Convert.ToString(this.dgvList.CurrentRow.Cells["TypeName"].Value)))
            {
                BaseProcess.Msg("该类型下还有" + this.noun + "，不能删除！");
                return;
            }
            if (BaseProcess.Confirm("确认删除吗？"))
            {
                this.DeleteType(id);
                this.BindList();
            }
        }
    }
}
