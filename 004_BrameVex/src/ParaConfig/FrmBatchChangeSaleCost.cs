namespace BrameVex.ParaConfig
{
    public partial class FrmBatchChangeSaleCost : ControlLibs.BaseForm
    {
        public FrmBatchChangeSaleCost()
        {
            InitializeComponent();
        }
    }
}
