namespace BrameVex.Business
{
    public partial class FrmMemberBusinessList : ControlLibs.BaseForm
    {
        public FrmMemberBusinessList()
        {
            InitializeComponent();
        }
    }
}
