using Entity;

namespace BrameVex.Business
{
    public partial class FrmProductSelect : ControlLibs.BaseForm
    {
        private ProductInfo _SelectedItem;
        public ProductInfo SelectedItem { get { return _SelectedItem; } }

        public FrmProductSelect()
        {
            InitializeComponent();
        }
    }
}
