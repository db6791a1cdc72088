using Entity;

namespace BrameVex.Member
{
    public partial class FrmRenewCard : ControlLibs.BaseForm
    {
        private MemberInfo mi;

        public FrmRenewCard(MemberInfo mi)
        {
            InitializeComponent();
            this.mi = mi;
        }
    }
}
