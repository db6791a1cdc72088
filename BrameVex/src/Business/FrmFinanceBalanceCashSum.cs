using System;
using DataProcess;

namespace BrameVex.Business
{
    /// <summary>
    /// 现金汇总表：日期范围内现金收支按日合计；预存款、会员收支汇总表继承本窗口，只换汇总类别
    /// </summary>
    public partial class FrmFinanceBalanceCashSum : ControlLibs.BaseForm
    {
        public FrmFinanceBalanceCashSum()
        {
            InitializeComponent();
            // 默认本月
            this.dtpStart.Value = DateTime.Today.AddDays(1 - DateTime.Today.Day);
        }

        /// <summary>
        /// FinanceBalance.SumByDay的汇总类别
        /// </summary>
        protected virtual string SumKind { get { return "现金"; } }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            BaseProcess.FillDataGridView(this.dgvList, "GID", new string[] { "Day:日期:100", "Income:收入:100", "Outlay:支出:100",
                "Balance:结余:100", "Num:笔数:60" }, new FinanceBalance().SumByDay(this.dtpStart.Value, this.dtpEnd.Value, this.SumKind));
        }
    }
}
