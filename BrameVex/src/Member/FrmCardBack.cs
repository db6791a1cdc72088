using System;
using System.Windows.Forms;
using DataProcess;
using FuncUtility;
using Entity;

namespace BrameVex.Member
{
    /// <summary>
    /// 会员退卡：退还现金（默认为卡内余额），余额清零并注销会员
    /// </summary>
    public partial class FrmCardBack : ControlLibs.BaseForm
    {
        private MemberInfo mi;

        public FrmCardBack(MemberInfo mi)
        {
            InitializeComponent();
            this.mi = mi;
            this.lblInfo.Text = "会员：" + mi.MemberName + "　卡号：" + mi.CardNumber + "\n卡内余额：" + mi.Balance.ToString("C", GBL_NFI) + "　欠款：" + mi.Overdraft.ToString("C", GBL_NFI);
            this.txtBackMoney.Text = mi.Balance.ToString("0.00");
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            decimal back = Utils.GetDecimal(this.txtBackMoney.Text);
            if (mi.Status == "注销" || mi.Overdraft > 0)
            {
                BaseProcess.Msg("已注销或尚有欠款的会员不能退卡");
                return;
            }
            if (back < 0 || back > mi.Balance)
            {
                BaseProcess.Msg("退款金额不能超过卡内余额");
                return;
            }
            if (!BaseProcess.Confirm("确认给会员【" + mi.MemberName + "】退卡并退还现金" + back.ToString("C", GBL_NFI) + "吗？"))
            {
                return;
            }
            string billCode = FrmMemberOP.Bill("TK-");
            string remark = this.txtRemark.Text.Trim();
            if (FrmMemberOP.InTrans(delegate
            {
                return new DataProcess.Member().CardBack(mi, billCode, remark, GBL_OperatorName)
                    && (back <= 0 || FrmMemberOP.AddFinance(mi, billCode, -back, "会员退卡"))
                    && FrmMemberOP.AddLog(mi, billCode, "会员退卡", "会员退卡，卡号：" + mi.CardNumber + "，退款：" + back.ToString("C", GBL_NFI) + "，" + remark);
            }))
            {
                this.DialogResult = DialogResult.OK;
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }
    }
}
