using System;
using DataProcess;

namespace BrameVex.DeductConfig
{
    /// <summary>
    /// 提成汇总：按员工合计时段内的业绩和提成
    /// </summary>
    public partial class FrmStaffDeductSum : ControlLibs.BaseForm
    {
        public FrmStaffDeductSum()
        {
            InitializeComponent();
            this.dtpStart.Value = DateTime.Today.AddDays(1 - DateTime.Today.Day);
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            BaseProcess.FillDataGridView(this.dgvList, "GID", new string[] { "StaffCode:员工编号:100", "StaffName:员工姓名:100", "Num:提成笔数:80",
                "PerforAmt:业绩合计:100", "DeductAmt:提成合计:100" }, new StaffDeduct().SumByStaff(this.dtpStart.Value, this.dtpEnd.Value, BaseProcess.SoftAccountID));
        }
    }
}
