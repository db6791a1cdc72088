using System;
using DataProcess;

namespace BrameVex.DeductConfig
{
    /// <summary>
    /// 劳动业绩：按日期、员工列出提成明细
    /// </summary>
    public partial class FrmStaffDeductList : ControlLibs.BaseForm
    {
        public FrmStaffDeductList()
        {
            InitializeComponent();
            this.dtpStart.Value = DateTime.Today.AddDays(1 - DateTime.Today.Day);
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            BaseProcess.FillDataGridView(this.dgvList, "GID", new string[] { "CreateTime:日期:130", "BillCode:业务单号:140", "StaffName:员工:80",
                "TypeName:提成类型:70", "TotalPerforAmt:业绩:70", "DeductScale:提成比例:70", "DeductAmt:提成金额:70" },
                new StaffDeduct().Search(this.dtpStart.Value, this.dtpEnd.Value, this.txtKey.Text.Trim()));
        }
    }
}
