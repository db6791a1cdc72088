using System;
using System.Data;
using System.Windows.Forms;
using DataProcess;
using FuncUtility;
using Entity;

namespace BrameVex.ParaConfig
{
    /// <summary>
    /// 员工等级设置
    /// </summary>
    public partial class FrmStaffGradeList : ControlLibs.BaseForm
    {
        public FrmStaffGradeList()
        {
            InitializeComponent();
        }

        private void FrmStaffGradeList_Load(object sender, EventArgs e)
        {
            this.BindList();
        }

        private void BindList()
        {
            StaffGrade bll = new StaffGrade();
            DataSet ds = BaseProcess.GetDataSet(bll.GetList());
            BaseProcess.FillDataGridView(this.dgvList, "GID", new string[] { "GID:GID:80", "GradeName:等级名称:200" }, ds);
        }

        private void dgvList_SelectionChanged(object sender, EventArgs e)
        {
            // 选中行的名称带到输入框，改名后点修改
            if (this.dgvList.CurrentRow != null)
            {
                this.txtName.Text = Convert.ToString(this.dgvList.CurrentRow.Cells["GradeName"].Value);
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
                BaseProcess.Msg("请选择员工等级！");
                return;
            }
            this.Save(id);
        }

        // id为空时添加，否则修改
        private void Save(string id)
        {
            if (this.txtName.Text.Trim() == "")
            {
                BaseProcess.Msg("请填写等级名称！");
                return;
            }
            foreach (DataGridViewRow r in this.dgvList.Rows)
            {
                if (Convert.ToString(r.Cells["GradeName"].Value) == this.txtName.Text.Trim() && r.Cells["GID"].Value.ToString() != id)
                {
                    BaseProcess.Msg("等级名称已经存在！");
                    return;
                }
            }
            StaffGradeInfo info = new StaffGradeInfo();
            info.GID = id == "" ? Utils.GID : id;
            info.GradeName = this.txtName.Text.Trim();
            StaffGrade bll = new StaffGrade();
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
                BaseProcess.Msg("请选择员工等级！");
                return;
            }
            StaffInfo[] items = new Staff().GetList("", 0);
            for (int i = 0; i < items.Length; i++)
            {
                if (items[i].GradeID == id)
                {
                    BaseProcess.Msg("该等级下还有员工，不能删除！");
                    return;
                }
            }
            if (BaseProcess.Confirm("确认删除吗？"))
            {
                new StaffGrade().Delete(id);
                this.BindList();
            }
        }
    }
}
