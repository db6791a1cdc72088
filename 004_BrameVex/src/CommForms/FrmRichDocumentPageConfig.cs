namespace BrameVex.CommForms
{
    public partial class FrmRichDocumentPageConfig : ControlLibs.BaseForm
    {
        public FrmRichDocumentPageConfig()
        {
            InitializeComponent();
        }
    }
}
