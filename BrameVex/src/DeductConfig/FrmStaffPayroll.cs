using System;
using DataProcess;

namespace BrameVex.DeductConfig
{
    /// <summary>
    /// 工资制单：所选月份每个员工的基本工资加当月提成
    /// </summary>
    public partial class FrmStaffPayroll : ControlLibs.BaseForm
    {
        public FrmStaffPayroll()
        {
            InitializeComponent();
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            DateTime start = this.dtpMonth.Value.Date.AddDays(1 - this.dtpMonth.Value.Day);
            BaseProcess.FillDataGridView(this.dgvList, "GID", new string[] { "StaffCode:员工编号:100", "StaffName:员工姓名:100", "BaseWage:基本工资:100",
                "DeductAmt:提成:100", "Wage:应发工资:100" }, new StaffDeduct().SumByStaff(start, start.AddMonths(1).AddSeconds(-1), BaseProcess.SoftAccountID));
        }
    }
}
