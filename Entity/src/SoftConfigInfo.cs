namespace Entity
{
    public class SoftConfigInfo
    {
        private string _PrinterName;
        private string _PrintHeader;
        private string _PrintFooter;
        public string PrinterName { get { return _PrinterName; } set { _PrinterName = value; } }
        public string PrintHeader { get { return _PrintHeader; } set { _PrintHeader = value; } }
        public string PrintFooter { get { return _PrintFooter; } set { _PrintFooter = value; } }
    }
}
