namespace BrameVex.PloyConfig
{
    public partial class FrmPloyStoreList : ControlLibs.BaseForm
    {
        public FrmPloyStoreList()
        {
            InitializeComponent();
        }
    }
}
