using System;
using System.Windows.Forms;
using DataProcess;
using Entity;

namespace BrameVex.Member
{
    /// <summary>
    /// 到期续卡：默认从到期日（已过期则从今天）起延长一个等级有效期
    /// </summary>
    public partial class FrmRenewCard : ControlLibs.BaseForm
    {
        private MemberInfo mi;

        public FrmRenewCard(MemberInfo mi)
        {
            InitializeComponent();
            this.mi = mi;
            this.lblInfo.Text = "会员：" + mi.MemberName + "　到期：" + mi.ExpireTime.ToString("yyyy-MM-dd");
            int days = new MemberGrade().GetItem(mi.GradeID).ExpiredDay;
            DateTime from = mi.ExpireTime > DateTime.Now ? mi.ExpireTime : DateTime.Now;
            this.dtpExpireTime.Value = from.AddDays(days > 0 ? days : 365);
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            DateTime expire = this.dtpExpireTime.Value.Date.AddDays(1).AddSeconds(-1);
            if (expire < DateTime.Now)
            {
                BaseProcess.Msg("新到期日不能早于今天");
                return;
            }
            DateTime old = mi.ExpireTime;
            mi.ExpireTime = expire;
            if (FrmMemberOP.InTrans(delegate { return new DataProcess.Member().Update(mi) && FrmMemberOP.AddLog(mi, FrmMemberOP.Bill("XK-"), "到期续卡", "到期续卡，原到期：" + old.ToString("yyyy-MM-dd") + "，新到期：" + expire.ToString("yyyy-MM-dd")); }))
            {
                this.DialogResult = DialogResult.OK;
            }
            else
            {
                mi.ExpireTime = old;
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }
    }
}
