namespace BrameVex.ActSuit
{
    public partial class FrmCountSuitRecord : ControlLibs.BaseForm
    {
        public FrmCountSuitRecord()
        {
            InitializeComponent();
        }
    }
}
