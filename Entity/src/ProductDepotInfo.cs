namespace Entity
{
    public class ProductDepotInfo
    {
        private string _GID;
        private string _DepotName;
        private int _IsDefault;
        public string GID { get { return _GID; } set { _GID = value; } }
        public string DepotName { get { return _DepotName; } set { _DepotName = value; } }
        public int IsDefault { get { return _IsDefault; } set { _IsDefault = value; } }
    }
}
