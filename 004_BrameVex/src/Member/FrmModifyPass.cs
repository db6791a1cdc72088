using Entity;

namespace BrameVex.Member
{
    public partial class FrmModifyPass : ControlLibs.BaseForm
    {
        private MemberInfo mi;

        public FrmModifyPass(MemberInfo mi)
        {
            InitializeComponent();
            this.mi = mi;
        }
    }
}
