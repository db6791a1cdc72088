using System;
using System.Windows.Forms;
using DataProcess;
using Entity;
using FuncUtility;

namespace BrameVex.DeductConfig
{
    /// <summary>
    /// 基本工资：每个员工的月基本工资
    /// </summary>
    public partial class FrmStaffWageList : ControlLibs.BaseForm
    {
        public FrmStaffWageList()
        {
            InitializeComponent();
        }

        private void BindList(object sender, EventArgs e)
        {
            BaseProcess.FillDataGridView(this.dgvList, "GID", new string[] { "StaffCode:员工编号:100", "StaffName:员工姓名:100", "GradeName:员工等级:100",
                "BaseWage:基本工资:100" }, BaseProcess.GetDataSet(new Staff().GetList("", BaseProcess.SoftAccountID)));
        }

        private void dgvList_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            this.txtWage.Text = BaseProcess.FindKeyValueFormGridSingle(this.dgvList, "BaseWage").ToString();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            Staff bll = new Staff();
            StaffInfo si = bll.GetItem(BaseProcess.FindKeyValueFormGridSingle(this.dgvList).ToString());
            if (si.GID == "")
            {
                BaseProcess.Msg("请选择员工！");
                return;
            }
            si.BaseWage = Utils.GetDecimal(this.txtWage.Text);
            if (!bll.Update(si)) BaseProcess.Msg("保存失败，发生了系统错误！");
            this.BindList(null, EventArgs.Empty);
        }
    }
}
