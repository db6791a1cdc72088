namespace Entity
{
    public class PowerGroupInfo
    {
        private string _GID;
        private string _GroupName;
        private string _PowerString;
        public string GID { get { return _GID; } set { _GID = value; } }
        public string GroupName { get { return _GroupName; } set { _GroupName = value; } }
        public string PowerString { get { return _PowerString; } set { _PowerString = value; } }
    }
}
