using System;
using System.Data;
using System.Windows.Forms;
using DataProcess;
using Entity;
using FuncUtility;

namespace BrameVex.DeductConfig
{
    /// <summary>
    /// 项目提成设置：员工等级对项目的提成，不大于0.5为比例，大于0.5为固定金额
    /// </summary>
    public partial class FrmProjectDeduct : ControlLibs.BaseForm
    {
        public FrmProjectDeduct()
        {
            InitializeComponent();
        }

        private void FrmProjectDeduct_Load(object sender, EventArgs e)
        {
            BaseProcess.FillComboBox(this.cboGrade, "GradeName", "GID", new StaffGrade().GetList(), null, null);
            BaseProcess.FillComboBox(this.cboItem, "ProjectName", "GID", new Project().GetList(""), null, null);
            this.BindList();
        }

        private void BindList()
        {
            BaseProcess.FillDataGridView(this.dgvList, "GID", new string[] { "ProjectName:项目:150", "GradeName:员工等级:120", "DeductScale:提成:80" },
                new ProjectDeduct().GetList());
        }

        // 点选的规则带到输入栏，改后保存即修改
        private void dgvList_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            DataRowView r = this.dgvList.CurrentRow == null ? null : this.dgvList.CurrentRow.DataBoundItem as DataRowView;
            if (r == null) return;
            foreach (StaffGradeInfo g in this.cboGrade.Items) if (g.GID == r["StaffGradeID"].ToString()) this.cboGrade.SelectedItem = g;
            foreach (ProjectInfo p in this.cboItem.Items) if (p.GID == r["ProjectID"].ToString()) this.cboItem.SelectedItem = p;
            this.txtScale.Text = r["DeductScale"].ToString();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            StaffGradeInfo g = this.cboGrade.SelectedItem as StaffGradeInfo;
            ProjectInfo p = this.cboItem.SelectedItem as ProjectInfo;
            if (g == null || p == null)
            {
                BaseProcess.Msg("请选择员工等级和项目！");
                return;
            }
            // 同一等级和项目只有一条规则：已有则修改，否则添加
            ProjectDeduct bll = new ProjectDeduct();
            ProjectDeductInfo info = bll.GetItem(g.GID, p.GID);
            info.DeductScale = Utils.GetDecimal(this.txtScale.Text);
            bool ok;
            if (info.GID == "")
            {
                info.GID = Utils.GID;
                info.StaffGradeID = g.GID;
                info.ProjectID = p.GID;
                ok = bll.Add(info);
            }
            else
            {
                ok = bll.Update(info);
            }
            if (!ok) BaseProcess.Msg("保存失败，发生了系统错误！");
            this.BindList();
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            string id = BaseProcess.FindKeyValueFormGridSingle(this.dgvList).ToString();
            if (id != "" && BaseProcess.Confirm("确认删除吗？"))
            {
                new ProjectDeduct().Delete(id);
                this.BindList();
            }
        }
    }
}
