using Entity;

namespace BrameVex.ParaConfig
{
    public partial class FrmOperatorOP : ControlLibs.BaseForm
    {
        private OperatorInfo oi;

        public FrmOperatorOP()
        {
            InitializeComponent();
        }

        public FrmOperatorOP(OperatorInfo oi)
        {
            InitializeComponent();
            this.oi = oi;
        }
    }
}
