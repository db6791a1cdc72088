using Entity;

namespace BrameVex.ParaConfig
{
    public partial class FrmStaffOP : ControlLibs.BaseForm
    {
        private StaffInfo si;

        public FrmStaffOP()
        {
            InitializeComponent();
        }

        public FrmStaffOP(StaffInfo si)
        {
            InitializeComponent();
            this.si = si;
        }
    }
}
