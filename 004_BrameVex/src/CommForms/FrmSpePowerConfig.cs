using Entity;

namespace BrameVex.CommForms
{
    public partial class FrmSpePowerConfig : ControlLibs.BaseForm
    {
        private OperatorInfo _Result;
        public OperatorInfo Result { get { return _Result; } }

        public FrmSpePowerConfig(OperatorInfo oi)
        {
            InitializeComponent();
            this._Result = oi;
        }
    }
}
