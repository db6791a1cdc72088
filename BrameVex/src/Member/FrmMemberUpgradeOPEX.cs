using System;
using System.Windows.Forms;
using DataProcess;
using Entity;

namespace BrameVex.Member
{
    /// <summary>
    /// 手工变更会员等级
    /// </summary>
    public partial class FrmMemberUpgradeOPEX : ControlLibs.BaseForm
    {
        private MemberInfo mi;

        public FrmMemberUpgradeOPEX(MemberInfo mi)
        {
            InitializeComponent();
            this.mi = mi;
            this.lblInfo.Text = "会员：" + mi.MemberName + "　当前等级：" + mi.GradeName;
        }

        private void FrmMemberUpgradeOPEX_Load(object sender, EventArgs e)
        {
            BaseProcess.FillComboBox(this.cboGrade, "GradeName", "GID", new MemberGrade().GetList(), null, null);
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            MemberGradeInfo g = (MemberGradeInfo)this.cboGrade.SelectedItem;
            if (g == null || g.GID == mi.GradeID)
            {
                BaseProcess.Msg("请选择一个新的会员等级");
                return;
            }
            string old = mi.GradeName;
            mi.GradeID = g.GID;
            mi.GradeName = g.GradeName;
            if (FrmMemberOP.InTrans(delegate { return new DataProcess.Member().Update(mi) && FrmMemberOP.AddLog(mi, FrmMemberOP.Bill("DJ-"), "等级变更", "等级变更，由【" + old + "】变为【" + g.GradeName + "】"); }))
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
