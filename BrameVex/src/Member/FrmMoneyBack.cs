using System;
using System.Windows.Forms;
using ControlLibs;
using DataProcess;
using Entity;
using FuncUtility;

namespace BrameVex.Member
{
    /// <summary>
    /// 会员取款：从卡内余额取出现金，不得超过余额，记收支、会员日志
    /// </summary>
    public partial class FrmMoneyBack : BaseForm
    {
        private MemberInfo mi;

        public FrmMoneyBack()
        {
            InitializeComponent();
        }

        private void btnFind_Click(object sender, EventArgs e)
        {
            mi = FrmMemberFind.Find(this.txtKey.Text.Trim(), this.lblMember);
            if (mi != null)
            {
                this.lblMember.Text += "  余额：" + mi.Balance.ToString("C", GBL_NFI);
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            decimal amount = Utils.RoundDecimal(Utils.GetDecimal(this.txtAmount.Text), 2);
            if (mi == null)
            {
                BaseProcess.Msg("请先查找会员");
                return;
            }
            mi = new DataProcess.Member().GetItem(mi.GID);
            if (amount <= 0)
            {
                BaseProcess.Msg("请输入取款金额");
                return;
            }
            if (amount > mi.Balance)
            {
                BaseProcess.Msg("取款金额不能超过卡内余额" + mi.Balance.ToString("C", GBL_NFI));
                return;
            }
            // 同结账用会员卡支付，设了密码的会员须先验证
            if (mi.MemberPass != "" && new CommForms.FrmInputPass(mi.MemberPass).ShowDialog(this) != DialogResult.OK)
            {
                BaseProcess.Msg("会员密码不正确，取款终止");
                return;
            }
            string billCode = Utils.CreateSNNumber("QK-" + GBL_SoftAccount.ID);

            FinanceBalanceInfo fbi = new FinanceBalanceInfo();
            fbi.GID = Utils.GID;
            fbi.BillCode = billCode;
            fbi.Income = 0;
            fbi.Outlay = amount;
            fbi.Payment = "现金";
            fbi.FinanceTypeValue = FinanceBalanceInfo.FinanceTypeEnum.消费结账;
            fbi.BalanceType = "会员取款";
            fbi.MemberID = mi.GID;
            fbi.MemberName = mi.MemberName;
            fbi.OperatorID = GBL_OperatorID;
            fbi.OperatorName = GBL_OperatorName;
            fbi.Remark = "会员取款";

            MemberLogInfo mli = new MemberLogInfo();
            mli.GID = Utils.GID;
            mli.BillCode = billCode;
            mli.MemberID = mi.GID;
            mli.MemberName = mi.MemberName;
            mli.CardNumber = mi.CardNumber;
            mli.LogType = "会员取款";
            mli.LogContent = "会员取款，取款金额：" + amount.ToString("C", GBL_NFI) + "，剩余余额：" + (mi.Balance - amount).ToString("C", GBL_NFI);
            mli.OperatorID = GBL_OperatorID;
            mli.OperatorName = GBL_OperatorName;

            bool ok;
            BaseProcess.StartTrans();
            try
            {
                ok = new DataProcess.Member().MoneyBack(mi, billCode, "会员取款", amount, GBL_OperatorID, GBL_OperatorName)
                    && new FinanceBalance().Add(fbi) && new MemberLog().Add(mli);
            }
            catch
            {
                ok = false;
            }
            if (!ok)
            {
                BaseProcess.RollBackTrans();
                BaseProcess.Msg("取款失败，操作已经回滚");
                return;
            }
            BaseProcess.CommitTrans();
            BaseProcess.Msg("取款成功");
            this.DialogResult = DialogResult.OK;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
