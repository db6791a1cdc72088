using System;
using System.Windows.Forms;
using DataProcess;
using Entity;
using FuncUtility;

namespace BrameVex.Member
{
    /// <summary>
    /// 会员晋级：按晋级规则（或先按卡号/手机查找会员再选等级）改会员等级并记会员日志
    /// </summary>
    public partial class FrmMemberUpgradeOP : ControlLibs.BaseForm
    {
        private MemberInfo mi;
        private PloyUpdateGradeInfo rule;

        public FrmMemberUpgradeOP()
        {
            InitializeComponent();
        }

        public FrmMemberUpgradeOP(MemberInfo mi, PloyUpdateGradeInfo rule)
        {
            InitializeComponent();
            this.rule = rule;
            pnlFind.Visible = false;
            BindMember(mi);
        }

        private void FrmMemberUpgradeOP_Load(object sender, EventArgs e)
        {
            MemberGradeInfo[] grades = new MemberGrade().GetList();
            MemberGradeInfo selected = null;
            for (int i = 0; i < grades.Length; i++)
            {
                if (rule != null && grades[i].GID == rule.NewGradeID)
                {
                    selected = grades[i];
                }
            }
            BaseProcess.FillComboBox(cboGrade, "GradeName", "GID", grades, null, selected);
            // 按规则晋级时等级由规则决定
            cboGrade.Enabled = rule == null;
        }

        private void btnFind_Click(object sender, EventArgs e)
        {
            string key = txtKey.Text.Trim();
            DataProcess.Member m = new DataProcess.Member();
            MemberInfo found = m.GetItemByCardNumber(key);
            if (found.MemberName == "")
            {
                found = m.GetItemByMobile(key);
            }
            if (key == "" || found.MemberName == "")
            {
                BaseProcess.Msg("没有找到此会员，请检查卡号或手机号码");
                return;
            }
            BindMember(found);
        }

        private void BindMember(MemberInfo m)
        {
            mi = m;
            lblMember.Text = "会员：" + m.MemberName + "（" + m.CardNumber + "）\r\n当前等级：" + m.GradeName
                + "\r\n累计消费：" + m.TotalConsume.ToString("C", GBL_NFI);
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            MemberGradeInfo grade = (MemberGradeInfo)cboGrade.SelectedItem;
            if (mi == null || grade == null || (rule != null && grade.GID != rule.NewGradeID))
            {
                BaseProcess.Msg("请先查找会员并选择新等级");
                return;
            }
            if (grade.GID == mi.GradeID)
            {
                BaseProcess.Msg("会员已经是该等级");
                return;
            }
            MemberLogInfo log = new MemberLogInfo();
            log.GID = Utils.GID;
            log.BillCode = Utils.CreateSNNumber("SJ-" + BaseProcess.SoftAccountID.ToString());
            log.MemberID = mi.GID;
            log.MemberName = mi.MemberName;
            log.CardNumber = mi.CardNumber;
            log.LogType = "会员晋级";
            log.LogContent = "会员等级由【" + mi.GradeName + "】晋级为【" + grade.GradeName + "】";
            log.OperatorID = GBL_OperatorID;
            log.OperatorName = GBL_OperatorName;
            bool ok = false;
            BaseProcess.StartTrans();
            try
            {
                ok = new DataProcess.Member().SetGrade(mi.GID, grade.GID, grade.GradeName) && new MemberLog().Add(log);
            }
            catch { }
            if (!ok)
            {
                BaseProcess.RollBackTrans();
                BaseProcess.Msg("发生系统错误，操作已经回滚");
                return;
            }
            BaseProcess.CommitTrans();
            BaseProcess.Msg("会员晋级成功");
            this.DialogResult = DialogResult.OK;
        }
    }
}
