namespace BrameVex.ParaConfig
{
    public partial class FrmCardList : ControlLibs.BaseForm
    {
        public FrmCardList()
        {
            InitializeComponent();
        }
    }
}
