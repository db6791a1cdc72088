using System;
using DataProcess;
using Entity;
using FuncUtility;

namespace BrameVex.Business
{
    /// <summary>
    /// 杂项收支管理：本店结账、会员业务以外的现金收支，记在收支表（收支类型“杂项收入”“杂项支出”）
    /// </summary>
    public partial class FrmCustBalanceList : ControlLibs.BaseForm
    {
        public FrmCustBalanceList()
        {
            InitializeComponent();
            this.cboType.SelectedIndex = 0;
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            BaseProcess.FillDataGridView(this.dgvList, "GID", new string[] { "GID:GID:80", "CreateTime:时间:130", "BillCode:单号:140",
                "BalanceType:收支类型:80", "Income:收入:70", "Outlay:支出:70", "Remark:备注:200", "OperatorName:操作员:70" },
                BaseProcess.GetDataSet(new FinanceBalance().Search(this.dtpStart.Value, this.dtpEnd.Value, "", "杂项")));
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            decimal amount = Utils.RoundDecimal(Utils.GetDecimal(this.txtAmount.Text), 2);
            if (amount <= 0)
            {
                BaseProcess.Msg("请输入金额");
                return;
            }
            bool income = this.cboType.Text == "杂项收入";
            FinanceBalanceInfo fbi = new FinanceBalanceInfo();
            fbi.GID = Utils.GID;
            fbi.BillCode = Utils.CreateSNNumber("ZX-" + GBL_SoftAccount.ID);
            fbi.Income = income ? amount : 0;
            fbi.Outlay = income ? 0 : amount;
            fbi.Payment = "现金";
            fbi.FinanceTypeValue = income ? FinanceBalanceInfo.FinanceTypeEnum.消费结账 : FinanceBalanceInfo.FinanceTypeEnum.营业支出;
            fbi.BalanceType = this.cboType.Text;
            fbi.OperatorID = GBL_OperatorID;
            fbi.OperatorName = GBL_OperatorName;
            fbi.Remark = this.txtRemark.Text.Trim();
            if (!new FinanceBalance().Add(fbi))
            {
                BaseProcess.Msg("保存失败");
                return;
            }
            this.txtAmount.Text = "";
            this.txtRemark.Text = "";
            this.btnSearch_Click(null, null);
        }
    }
}
