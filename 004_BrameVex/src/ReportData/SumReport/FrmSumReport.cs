namespace BrameVex.ReportData.SumReport
{
    public partial class FrmSumReport : ControlLibs.BaseForm
    {
        public FrmSumReport()
        {
            InitializeComponent();
        }
    }
}
