namespace BrameVex.Member
{
    public partial class FrmRepay : ControlLibs.BaseForm
    {
        public FrmRepay()
        {
            InitializeComponent();
        }
    }
}
