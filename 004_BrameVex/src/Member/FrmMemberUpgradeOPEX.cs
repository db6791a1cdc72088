using Entity;

namespace BrameVex.Member
{
    public partial class FrmMemberUpgradeOPEX : ControlLibs.BaseForm
    {
        private MemberInfo mi;

        public FrmMemberUpgradeOPEX(MemberInfo mi)
        {
            InitializeComponent();
            this.mi = mi;
        }
    }
}
