using Entity;

namespace BrameVex.ParaConfig
{
    public partial class FrmStaffMove : ControlLibs.BaseForm
    {
        private StaffInfo si;

        public FrmStaffMove(StaffInfo si)
        {
            InitializeComponent();
            this.si = si;
        }
    }
}
