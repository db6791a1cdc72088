using Entity;

namespace BrameVex.Member
{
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
            this.mi = mi;
            this.rule = rule;
        }
    }
}
