namespace BrameVex.DeductConfig
{
    public partial class FrmMemberOpenDeduct : ControlLibs.BaseForm
    {
        public FrmMemberOpenDeduct()
        {
            InitializeComponent();
        }
    }
}
