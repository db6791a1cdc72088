namespace BrameVex.Member
{
    public partial class FrmMemberScoreChange : ControlLibs.BaseForm
    {
        public FrmMemberScoreChange()
        {
            InitializeComponent();
        }
    }
}
