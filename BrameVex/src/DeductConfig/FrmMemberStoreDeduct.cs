using System;
using System.Data;
using System.Windows.Forms;
using DataProcess;
using Entity;
using FuncUtility;

namespace BrameVex.DeductConfig
{
    /// <summary>
    /// 存款提成设置：员工等级对会员存款的提成，每个等级一条
    /// </summary>
    public partial class FrmMemberStoreDeduct : ControlLibs.BaseForm
    {
        public FrmMemberStoreDeduct()
        {
            InitializeComponent();
        }

        private void FrmMemberStoreDeduct_Load(object sender, EventArgs e)
        {
            BaseProcess.FillComboBox(this.cboGrade, "GradeName", "GID", new StaffGrade().GetList(), null, null);
            this.BindList();
        }

        private void BindList()
        {
            BaseProcess.FillDataGridView(this.dgvList, "GID", new string[] { "GradeName:员工等级:120", "DeductScale:提成:80" }, new MemberStoreDeduct().GetList());
        }

        // 点选的规则带到输入栏，改后保存即修改
        private void dgvList_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            DataRowView r = this.dgvList.CurrentRow == null ? null : this.dgvList.CurrentRow.DataBoundItem as DataRowView;
            if (r == null) return;
            foreach (StaffGradeInfo g in this.cboGrade.Items) if (g.GID == r["StaffGradeID"].ToString()) this.cboGrade.SelectedItem = g;
            this.txtScale.Text = r["DeductScale"].ToString();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            StaffGradeInfo g = this.cboGrade.SelectedItem as StaffGradeInfo;
            if (g == null)
            {
                BaseProcess.Msg("请选择员工等级！");
                return;
            }
            MemberStoreDeduct bll = new MemberStoreDeduct();
            MemberStoreDeductInfo info = bll.GetItem(g.GID);
            info.DeductScale = Utils.GetDecimal(this.txtScale.Text);
            bool ok;
            if (info.GID == "")
            {
                info.GID = Utils.GID;
                info.StaffGradeID = g.GID;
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
                new MemberStoreDeduct().Delete(id);
                this.BindList();
            }
        }
    }
}
