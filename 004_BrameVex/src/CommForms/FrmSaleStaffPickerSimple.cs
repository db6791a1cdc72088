using Entity;

namespace BrameVex.CommForms
{
    public partial class FrmSaleStaffPickerSimple : ControlLibs.BaseForm
    {
        private StaffInfo _Result;
        public StaffInfo Result { get { return _Result; } }

        public FrmSaleStaffPickerSimple()
        {
            InitializeComponent();
        }
    }
}
