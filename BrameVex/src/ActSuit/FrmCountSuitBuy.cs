using System;
using System.Windows.Forms;
using DataProcess;
using Entity;
using FuncUtility;

namespace BrameVex.ActSuit
{
    /// <summary>
    /// 计次套餐办理：按卡号或手机查找会员，选择套餐并收款；会员套餐、收支和会员日志在一个事务中写入
    /// </summary>
    public partial class FrmCountSuitBuy : ControlLibs.BaseForm
    {
        private MemberInfo mi;

        public FrmCountSuitBuy()
        {
            InitializeComponent();
            this.cboPayment.SelectedIndex = 0;
            Business.FrmBillingQuick.FillStaff(this.cboStaff);
            BaseProcess.FillComboBox(this.cboSuit, "SuitName", "GID", new CountSuit().GetList(), null, null);
        }

        private void btnFind_Click(object sender, EventArgs e)
        {
            mi = Member.FrmMemberFind.Find(this.txtKey.Text.Trim(), this.lblMember);
        }

        private void cboSuit_SelectedIndexChanged(object sender, EventArgs e)
        {
            CountSuitInfo csi = this.cboSuit.SelectedItem as CountSuitInfo;
            if (csi == null) return;
            this.txtAmount.Text = csi.SuitFee.ToString();
            this.lblSuit.Text = FrmCountSuitList.Describe(csi.ProjectProperty);
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            CountSuitInfo csi = this.cboSuit.SelectedItem as CountSuitInfo;
            if (mi == null || csi == null)
            {
                BaseProcess.Msg("请先查找会员并选择套餐");
                return;
            }
            // 会员套餐带上各项目的单次金额和次数，总次数为各项目次数之和
            MemberCountSuitInfo mcs = new MemberCountSuitInfo();
            mcs.GID = Utils.GID;
            mcs.MemberID = mi.GID;
            mcs.BillCode = Utils.CreateSNNumber("JC-" + GBL_SoftAccount.ID);
            mcs.SuitID = csi.GID;
            mcs.SuitName = csi.SuitName;
            mcs.ProjectProperty = csi.ProjectProperty;
            foreach (string s in csi.ProjectProperty.Split('|'))
            {
                if (s.Split(':').Length == 3) mcs.BalanceCount += Utils.GetInt(s.Split(':')[2]);
            }
            if (Sell(mi, mcs.BillCode, "计次套餐", csi.SuitName, this.txtAmount.Text, this.cboPayment.Text, (StaffInfo)this.cboStaff.SelectedItem, delegate { return new MemberCountSuit().Add(mcs); }))
            {
                this.DialogResult = DialogResult.OK;
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// 套餐办理：一个事务中写会员套餐（add）、实收金额的收支记录、会员日志和员工的发放套餐业绩（套餐无提成规则）；成功返回true
        /// </summary>
        internal static bool Sell(MemberInfo mi, string billCode, string type, string suitName, string amountText, string payment, StaffInfo staff, Func<bool> add)
        {
            decimal amount = Utils.RoundDecimal(Utils.GetDecimal(amountText), 2);
            if (amount < 0)
            {
                BaseProcess.Msg("请输入实收金额");
                return false;
            }
            FinanceBalanceInfo fbi = new FinanceBalanceInfo();
            fbi.GID = Utils.GID;
            fbi.BillCode = billCode;
            fbi.Income = amount;
            fbi.Payment = payment;
            fbi.FinanceTypeValue = FinanceBalanceInfo.FinanceTypeEnum.消费结账;
            fbi.BalanceType = type;
            fbi.MemberID = mi.GID;
            fbi.MemberName = mi.MemberName;
            fbi.OperatorID = GBL_OperatorID;
            fbi.OperatorName = GBL_OperatorName;
            fbi.Remark = type + "办理";

            MemberLogInfo mli = new MemberLogInfo();
            mli.GID = Utils.GID;
            mli.BillCode = billCode;
            mli.MemberID = mi.GID;
            mli.MemberName = mi.MemberName;
            mli.CardNumber = mi.CardNumber;
            mli.LogType = type + "办理";
            mli.LogContent = type + "办理，套餐：" + suitName + "，实收金额：" + amount.ToString("C", GBL_NFI) + "，支付方式：" + payment;
            mli.OperatorID = GBL_OperatorID;
            mli.OperatorName = GBL_OperatorName;

            bool ok;
            BaseProcess.StartTrans();
            try
            {
                ok = add() && (amount == 0 || new FinanceBalance().Add(fbi)) && new MemberLog().Add(mli)
                    && new StaffDeduct().AddBiz(staff, billCode, 4, amount, 0, 0);
            }
            catch
            {
                ok = false;
            }
            if (!ok)
            {
                BaseProcess.RollBackTrans();
                BaseProcess.Msg("办理失败，操作已经回滚");
                return false;
            }
            BaseProcess.CommitTrans();
            BaseProcess.Msg(type + "办理成功");
            return true;
        }
    }
}
