using Entity;

namespace BrameVex.Member
{
    public partial class FrmMemberOP : ControlLibs.BaseForm
    {
        private MemberInfo mi;
        private MemberInfo _DataResult;
        public MemberInfo DataResult { get { return _DataResult; } }

        public FrmMemberOP()
        {
            InitializeComponent();
        }

        public FrmMemberOP(MemberInfo mi)
        {
            InitializeComponent();
            this.mi = mi;
        }
    }
}
