using Entity;

namespace BrameVex.ParaConfig
{
    public partial class FrmProjectOP : ControlLibs.BaseForm
    {
        private ProjectInfo pi;

        public FrmProjectOP()
        {
            InitializeComponent();
        }

        public FrmProjectOP(ProjectInfo pi)
        {
            InitializeComponent();
            this.pi = pi;
        }
    }
}
