namespace BrameVex.CommForms
{
    public partial class FrmInputPass : ControlLibs.BaseForm
    {
        private string memberPass;

        public FrmInputPass(string memberPass)
        {
            InitializeComponent();
            this.memberPass = memberPass;
        }
    }
}
