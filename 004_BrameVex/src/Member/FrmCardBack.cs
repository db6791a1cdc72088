using Entity;

namespace BrameVex.Member
{
    public partial class FrmCardBack : ControlLibs.BaseForm
    {
        private MemberInfo mi;

        public FrmCardBack(MemberInfo mi)
        {
            InitializeComponent();
            this.mi = mi;
        }
    }
}
