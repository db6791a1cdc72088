namespace BrameVex.PloyConfig
{
    public partial class FrmPloyScoreList : ControlLibs.BaseForm
    {
        public FrmPloyScoreList()
        {
            InitializeComponent();
        }
    }
}
