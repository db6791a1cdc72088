using Entity;

namespace BrameVex.CommForms
{
    public partial class FrmBizLock : ControlLibs.BaseForm
    {
        private MemberInfo mi;
        private int _BizResult;
        public int BizResult { get { return _BizResult; } }

        public FrmBizLock(MemberInfo mi)
        {
            InitializeComponent();
            this.mi = mi;
        }
    }
}
