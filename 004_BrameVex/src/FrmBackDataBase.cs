namespace BrameVex
{
    public partial class FrmBackDataBase : ControlLibs.BaseForm
    {
        public FrmBackDataBase()
        {
            InitializeComponent();
        }
    }
}
