namespace Entity
{
    public class RunningTypeInfo
    {
        private string _GID;
        private string _TypeName;
        public string GID { get { return _GID; } set { _GID = value; } }
        public string TypeName { get { return _TypeName; } set { _TypeName = value; } }
    }
}
