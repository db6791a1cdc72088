namespace BrameVex.PloyConfig
{
    public partial class FrmPloyBirthList : ControlLibs.BaseForm
    {
        public FrmPloyBirthList()
        {
            InitializeComponent();
        }
    }
}
