namespace BrameVex.ReportData.UnMemberReport
{
    public partial class FrmUnMemberReport : ControlLibs.BaseForm
    {
        public FrmUnMemberReport()
        {
            InitializeComponent();
        }
    }
}
