using Entity;

namespace BrameVex.CommForms
{
    public partial class FrmPrint : ControlLibs.BaseForm
    {
        private PrintItemInfo[] items;
        private short copies;
        private string billCode;
        private bool print;
        private bool flag;
        private DataProcess.GoodsPrint.PrintTail tail;

        public FrmPrint(PrintItemInfo[] items, short copies, string billCode, bool print)
        {
            InitializeComponent();
            this.items = items;
            this.copies = copies;
            this.billCode = billCode;
            this.print = print;
        }

        public FrmPrint(PrintItemInfo[] items, short copies, string billCode, bool print, bool flag)
        {
            InitializeComponent();
            this.items = items;
            this.copies = copies;
            this.billCode = billCode;
            this.print = print;
            this.flag = flag;
        }

        public FrmPrint(PrintItemInfo[] items, DataProcess.GoodsPrint.PrintTail tail, string billCode, bool print)
        {
            InitializeComponent();
            this.items = items;
            this.tail = tail;
            this.billCode = billCode;
            this.print = print;
        }
    }
}
