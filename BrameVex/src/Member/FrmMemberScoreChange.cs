using System;
using System.Windows.Forms;
using DataProcess;
using FuncUtility;
using Entity;

namespace BrameVex.Member
{
    /// <summary>
    /// 会员积分变更：按卡号找到会员，积分增加（正数）或扣减（负数）
    /// </summary>
    public partial class FrmMemberScoreChange : ControlLibs.BaseForm
    {
        private MemberInfo mi;

        public FrmMemberScoreChange()
        {
            InitializeComponent();
        }

        private void btnFind_Click(object sender, EventArgs e)
        {
            mi = new DataProcess.Member().GetItemByCardNumber(this.txtCardNumber.Text.Trim());
            if (mi.GID == "")
            {
                mi = null;
                this.lblInfo.Text = "";
                BaseProcess.Msg("没有找到此卡号的会员");
                return;
            }
            this.lblInfo.Text = "会员：" + mi.MemberName + "　当前积分：" + mi.BalanceScore;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            int score = Utils.GetInt(this.txtScore.Text);
            if (mi == null || mi.CardNumber != this.txtCardNumber.Text.Trim())
            {
                BaseProcess.Msg("请先查找会员");
                return;
            }
            if (score == 0 || mi.BalanceScore + score < 0)
            {
                BaseProcess.Msg("变更积分不能为0，扣减后的积分不能小于0");
                return;
            }
            string billCode = FrmMemberOP.Bill("JF-");
            string remark = this.txtRemark.Text.Trim();
            if (FrmMemberOP.InTrans(delegate
            {
                return new DataProcess.Member().ChangeScore(mi, billCode, score, remark, GBL_OperatorName)
                    && FrmMemberOP.AddLog(mi, billCode, "积分变更", "积分变更：" + score + "，原积分：" + mi.BalanceScore + "，" + remark);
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
