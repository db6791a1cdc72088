namespace Entity
{
    public class SoftConfigInfo
    {
        private string _PrinterName;
        public string PrinterName { get { return _PrinterName; } set { _PrinterName = value; } }
    }
}
