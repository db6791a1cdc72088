using Entity;

namespace BrameVex.ParaConfig
{
    public partial class FrmProjectDiscountList : ControlLibs.BaseForm
    {
        private ProjectInfo pi;

        public FrmProjectDiscountList(ProjectInfo pi)
        {
            InitializeComponent();
            this.pi = pi;
        }
    }
}
