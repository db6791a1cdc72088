namespace Entity
{
    public class RunningInfo
    {
        private string _GID;
        private string _RunningCode;
        private string _TypeName;
        private string _StaffName;
        private string _StatusName;
        private string _StaffID;
        private int _Status;
        public string GID { get { return _GID; } set { _GID = value; } }
        public string RunningCode { get { return _RunningCode; } set { _RunningCode = value; } }
        public string TypeName { get { return _TypeName; } set { _TypeName = value; } }
        public string StaffName { get { return _StaffName; } set { _StaffName = value; } }
        public string StatusName { get { return _StatusName; } set { _StatusName = value; } }
        public string StaffID { get { return _StaffID; } set { _StaffID = value; } }
        public int Status { get { return _Status; } set { _Status = value; } }
    }
}
