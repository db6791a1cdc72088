namespace Entity
{
    public class PloyUpdateGradeInfo
    {
        private string _GID;
        private string _GradeID;
        private string _NewGradeID;
        private decimal _NeedConsume;
        private int _IsEnabled;
        public string GID { get { return _GID; } set { _GID = value; } }
        public string GradeID { get { return _GradeID; } set { _GradeID = value; } }
        public string NewGradeID { get { return _NewGradeID; } set { _NewGradeID = value; } }
        public decimal NeedConsume { get { return _NeedConsume; } set { _NeedConsume = value; } }
        public int IsEnabled { get { return _IsEnabled; } set { _IsEnabled = value; } }
    }
}
