using Entity;

namespace BrameVex.Member
{
    public partial class FrmMemberInfo : ControlLibs.BaseForm
    {
        private MemberInfo mi;
        private string page;

        public FrmMemberInfo()
        {
            InitializeComponent();
        }

        public FrmMemberInfo(MemberInfo mi, string page)
        {
            InitializeComponent();
            this.mi = mi;
            this.page = page;
        }
    }
}
