using Entity;

namespace BrameVex.CommForms
{
    public partial class FrmBizUnlock : ControlLibs.BaseForm
    {
        private MemberInfo mi;
        private int _BizResult;
        public int BizResult { get { return _BizResult; } }

        public FrmBizUnlock(MemberInfo mi)
        {
            InitializeComponent();
            this.mi = mi;
        }
    }
}
