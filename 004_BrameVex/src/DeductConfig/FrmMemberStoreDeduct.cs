namespace BrameVex.DeductConfig
{
    public partial class FrmMemberStoreDeduct : ControlLibs.BaseForm
    {
        public FrmMemberStoreDeduct()
        {
            InitializeComponent();
        }
    }
}
