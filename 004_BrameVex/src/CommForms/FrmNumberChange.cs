namespace BrameVex.CommForms
{
    public partial class FrmNumberChange : ControlLibs.BaseForm
    {
        private int decimals;
        private decimal _Result;
        public decimal Result { get { return _Result; } }

        public FrmNumberChange(int decimals, decimal value, string caption)
        {
            InitializeComponent();
            this.decimals = decimals;
            this._Result = value;
            this.Text = caption;
        }
    }
}
