using Entity;

namespace BrameVex.Member
{
    public partial class FrmExchangeCard : ControlLibs.BaseForm
    {
        private MemberInfo mi;

        public FrmExchangeCard(MemberInfo mi)
        {
            InitializeComponent();
            this.mi = mi;
        }
    }
}
