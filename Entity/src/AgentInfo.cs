namespace Entity
{
    public class AgentInfo
    {
        private long _ID;
        private string _AgentName;
        public long ID { get { return _ID; } set { _ID = value; } }
        public string AgentName { get { return _AgentName; } set { _AgentName = value; } }
    }
}
