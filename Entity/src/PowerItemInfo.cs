namespace Entity
{
    public class PowerItemInfo
    {
        private int _ID;
        private string _PowerCode;
        private string _PowerName;
        public int ID { get { return _ID; } set { _ID = value; } }
        public string PowerCode { get { return _PowerCode; } set { _PowerCode = value; } }
        public string PowerName { get { return _PowerName; } set { _PowerName = value; } }
    }
}
