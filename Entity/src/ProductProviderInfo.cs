namespace Entity
{
    public class ProductProviderInfo
    {
        private string _GID;
        private string _ProviderName;
        private string _LinkMan;
        private string _Phone;
        private string _Address;
        public string GID { get { return _GID; } set { _GID = value; } }
        public string ProviderName { get { return _ProviderName; } set { _ProviderName = value; } }
        public string LinkMan { get { return _LinkMan; } set { _LinkMan = value; } }
        public string Phone { get { return _Phone; } set { _Phone = value; } }
        public string Address { get { return _Address; } set { _Address = value; } }
    }
}
