using System;
using DataProcess;

namespace BrameVex.Business
{
    /// <summary>
    /// 收支明细表：按日期、支付方式、收支类型列出收支记录
    /// </summary>
    public partial class FrmFinanceBalanceList : ControlLibs.BaseForm
    {
        public FrmFinanceBalanceList()
        {
            InitializeComponent();
            this.cboPayment.SelectedIndex = 0;
            this.cboType.SelectedIndex = 0;
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            // 第一项为全部
            string payment = this.cboPayment.SelectedIndex > 0 ? this.cboPayment.Text : "";
            string type = this.cboType.SelectedIndex > 0 ? this.cboType.Text : "";
            BaseProcess.FillDataGridView(this.dgvList, "GID", new string[] { "GID:GID:80", "CreateTime:时间:130", "BillCode:业务单号:140",
                "BalanceType:收支类型:80", "Payment:支付方式:70", "Income:收入:70", "Outlay:支出:70", "MemberName:会员名称:80", "Remark:备注:120",
                "OperatorName:操作员:70" }, BaseProcess.GetDataSet(new FinanceBalance().Search(this.dtpStart.Value, this.dtpEnd.Value, payment, type)));
        }
    }
}
