using Entity;

namespace BrameVex.Member
{
    public partial class FrmMemberFind : ControlLibs.BaseForm
    {
        private MemberInfo _DataResult;
        public MemberInfo DataResult { get { return _DataResult; } }

        public FrmMemberFind()
        {
            InitializeComponent();
        }
    }
}
