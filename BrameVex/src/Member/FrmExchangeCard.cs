using System;
using System.Windows.Forms;
using DataProcess;
using Entity;

namespace BrameVex.Member
{
    /// <summary>
    /// 会员换卡
    /// </summary>
    public partial class FrmExchangeCard : ControlLibs.BaseForm
    {
        private MemberInfo mi;

        public FrmExchangeCard(MemberInfo mi)
        {
            InitializeComponent();
            this.mi = mi;
            this.lblInfo.Text = "会员：" + mi.MemberName + "　原卡号：" + mi.CardNumber;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            string card = this.txtNewCard.Text.Trim();
            DataProcess.Member bll = new DataProcess.Member();
            if (card == "" || card == mi.CardNumber || bll.GetItemByCardNumber(card).GID != "")
            {
                BaseProcess.Msg("请填写一个未使用的新卡号");
                return;
            }
            string old = mi.CardNumber;
            mi.CardNumber = card;
            if (FrmMemberOP.InTrans(delegate { return bll.Update(mi) && FrmMemberOP.AddLog(mi, FrmMemberOP.Bill("HK-"), "会员换卡", "会员换卡，原卡号：" + old + "，新卡号：" + card); }))
            {
                this.DialogResult = DialogResult.OK;
            }
            else
            {
                mi.CardNumber = old;
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }
    }
}
