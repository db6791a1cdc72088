using System;
using System.Windows.Forms;
using ControlLibs;
using DataProcess;
using Entity;
using FuncUtility;

namespace BrameVex.Member
{
    /// <summary>
    /// 会员存款：按卡号或手机查找会员，存入金额（可加赠送金额），记收支、会员日志
    /// </summary>
    public partial class FrmStoreMoney : BaseForm
    {
        private MemberInfo mi;
        private PloyStoreInfo ploy = new PloyStoreInfo();

        public FrmStoreMoney()
        {
            InitializeComponent();
            this.cboPayment.SelectedIndex = 0;
            Business.FrmBillingQuick.FillStaff(this.cboStaff);
            this.txtAmount.TextChanged += new EventHandler(this.txtAmount_TextChanged);
        }

        // 存款策略：按存款金额带出启用策略的赠送金额，赠送积分随存款记入
        private void txtAmount_TextChanged(object sender, EventArgs e)
        {
            PloyStoreInfo p = new PloyStore().GetEnabledItem(Utils.GetDecimal(this.txtAmount.Text));
            if (p.GID != "" || !string.IsNullOrEmpty(ploy.GID))
            {
                this.txtPresent.Text = p.PresentAmount.ToString("0.##");
            }
            ploy = p;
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
            decimal present = Utils.RoundDecimal(Utils.GetDecimal(this.txtPresent.Text), 2);
            if (mi == null)
            {
                BaseProcess.Msg("请先查找会员");
                return;
            }
            if (amount <= 0 || present < 0)
            {
                BaseProcess.Msg("请输入存款金额");
                return;
            }
            string billCode = Utils.CreateSNNumber("CZ-" + GBL_SoftAccount.ID);

            FinanceBalanceInfo fbi = new FinanceBalanceInfo();
            fbi.GID = Utils.GID;
            fbi.BillCode = billCode;
            fbi.Income = amount;
            fbi.Outlay = 0;
            fbi.Payment = this.cboPayment.Text;
            fbi.FinanceTypeValue = FinanceBalanceInfo.FinanceTypeEnum.消费结账;
            fbi.BalanceType = "会员存款";
            fbi.MemberID = mi.GID;
            fbi.MemberName = mi.MemberName;
            fbi.OperatorID = GBL_OperatorID;
            fbi.OperatorName = GBL_OperatorName;
            fbi.Remark = "会员存款";

            MemberLogInfo mli = new MemberLogInfo();
            mli.GID = Utils.GID;
            mli.BillCode = billCode;
            mli.MemberID = mi.GID;
            mli.MemberName = mi.MemberName;
            mli.CardNumber = mi.CardNumber;
            mli.LogType = "会员存款";
            mli.LogContent = "会员存款，存款金额：" + amount.ToString("C", GBL_NFI) + "，赠送金额：" + present.ToString("C", GBL_NFI)
                + "，赠送积分：" + ploy.PresentScore + "，支付方式：" + fbi.Payment;
            mli.OperatorID = GBL_OperatorID;
            mli.OperatorName = GBL_OperatorName;

            // 存款提成：员工等级的存款提成规则
            StaffInfo si = (StaffInfo)this.cboStaff.SelectedItem;
            decimal scale = new MemberStoreDeduct().GetItem(si.GradeID).DeductScale;

            bool ok;
            BaseProcess.StartTrans();
            try
            {
                ok = new DataProcess.Member().Store(mi, billCode, "会员存款", amount, present, ploy.PresentScore, GBL_OperatorID, GBL_OperatorName)
                    && new FinanceBalance().Add(fbi) && new MemberLog().Add(mli)
                    && new StaffDeduct().AddBiz(si, billCode, 3, amount, scale, StaffDeduct.Amount(scale, amount));
            }
            catch
            {
                ok = false;
            }
            if (!ok)
            {
                BaseProcess.RollBackTrans();
                BaseProcess.Msg("存款失败，操作已经回滚");
                return;
            }
            BaseProcess.CommitTrans();
            BaseProcess.Msg("存款成功");
            this.DialogResult = DialogResult.OK;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
