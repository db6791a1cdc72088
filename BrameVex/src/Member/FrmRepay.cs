using System;
using System.Windows.Forms;
using ControlLibs;
using DataProcess;
using Entity;
using FuncUtility;

namespace BrameVex.Member
{
    /// <summary>
    /// 会员还款：还清结账时欠下的部分或全部欠款，记欠款日志、收支、会员日志
    /// </summary>
    public partial class FrmRepay : BaseForm
    {
        private MemberInfo mi;

        public FrmRepay()
        {
            InitializeComponent();
            this.cboPayment.SelectedIndex = 0;
        }

        private void btnFind_Click(object sender, EventArgs e)
        {
            string key = this.txtKey.Text.Trim();
            DataProcess.Member m = new DataProcess.Member();
            mi = m.GetItemByCardNumber(key);
            if (mi.MemberName == null || mi.MemberName == "")
            {
                mi = m.GetItemByMobile(key);
            }
            this.lblMember.Text = "";
            if (mi.MemberName == null || mi.MemberName == "")
            {
                BaseProcess.Msg("没有找到此会员，请检查卡号或手机号码");
                mi = null;
                return;
            }
            this.lblMember.Text = mi.MemberName + "（" + mi.CardNumber + "）  欠款：" + mi.Overdraft.ToString("C", GBL_NFI);
            this.txtAmount.Text = mi.Overdraft.ToString("0.00");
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
            if (amount <= 0 || amount > mi.Overdraft)
            {
                BaseProcess.Msg("还款金额须大于0且不超过欠款" + mi.Overdraft.ToString("C", GBL_NFI));
                return;
            }
            string billCode = Utils.CreateSNNumber("HK-" + GBL_SoftAccount.ID);

            FinanceBalanceInfo fbi = new FinanceBalanceInfo();
            fbi.GID = Utils.GID;
            fbi.BillCode = billCode;
            fbi.Income = amount;
            fbi.Outlay = 0;
            fbi.Payment = this.cboPayment.Text;
            fbi.FinanceTypeValue = FinanceBalanceInfo.FinanceTypeEnum.消费结账;
            fbi.BalanceType = "会员还款";
            fbi.MemberID = mi.GID;
            fbi.MemberName = mi.MemberName;
            fbi.OperatorID = GBL_OperatorID;
            fbi.OperatorName = GBL_OperatorName;
            fbi.Remark = "会员还款";

            MemberLogInfo mli = new MemberLogInfo();
            mli.GID = Utils.GID;
            mli.BillCode = billCode;
            mli.MemberID = mi.GID;
            mli.MemberName = mi.MemberName;
            mli.CardNumber = mi.CardNumber;
            mli.LogType = "会员还款";
            mli.LogContent = "会员还款，还款金额：" + amount.ToString("C", GBL_NFI) + "，剩余欠款：" + (mi.Overdraft - amount).ToString("C", GBL_NFI)
                + "，支付方式：" + fbi.Payment;
            mli.OperatorID = GBL_OperatorID;
            mli.OperatorName = GBL_OperatorName;

            bool ok;
            BaseProcess.StartTrans();
            try
            {
                ok = new DataProcess.Member().Repay(mi, amount, "会员还款", billCode, GBL_OperatorID, GBL_OperatorName)
                    && new FinanceBalance().Add(fbi) && new MemberLog().Add(mli);
            }
            catch
            {
                ok = false;
            }
            if (!ok)
            {
                BaseProcess.RollBackTrans();
                BaseProcess.Msg("还款失败，操作已经回滚");
                return;
            }
            BaseProcess.CommitTrans();
            BaseProcess.Msg("还款成功");
            this.DialogResult = DialogResult.OK;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
