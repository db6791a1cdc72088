using System;
using System.Windows.Forms;
using DataProcess;
using Entity;

namespace BrameVex.Member
{
    /// <summary>
    /// 修改会员密码
    /// </summary>
    public partial class FrmModifyPass : ControlLibs.BaseForm
    {
        private MemberInfo mi;

        public FrmModifyPass(MemberInfo mi)
        {
            InitializeComponent();
            this.mi = mi;
            this.lblInfo.Text = "会员：" + mi.MemberName + "　卡号：" + mi.CardNumber;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (this.txtPass.Text == "" || this.txtPass.Text != this.txtPass2.Text)
            {
                BaseProcess.Msg("两次输入的密码不一致或为空");
                return;
            }
            if (FrmMemberOP.InTrans(delegate { return new DataProcess.Member().SetPass(mi.GID, this.txtPass.Text) && FrmMemberOP.AddLog(mi, FrmMemberOP.Bill("XM-"), "修改密码", "修改密码，卡号：" + mi.CardNumber); }))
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
