namespace Entity
{
    public class PloyBirthInfo
    {
        private string _PloyName;
        private int _IsBirthMonth;
        private int _Interval;
        private string _ProjectProperty;
        private string _ProductProperty;
        private decimal _ScoreScale;
        private decimal _ProductDiscount;
        private string _GID;
        private int _IsEnabled;
        public string PloyName { get { return _PloyName; } set { _PloyName = value; } }
        public int IsBirthMonth { get { return _IsBirthMonth; } set { _IsBirthMonth = value; } }
        public int Interval { get { return _Interval; } set { _Interval = value; } }
        public string ProjectProperty { get { return _ProjectProperty; } set { _ProjectProperty = value; } }
        public string ProductProperty { get { return _ProductProperty; } set { _ProductProperty = value; } }
        public decimal ScoreScale { get { return _ScoreScale; } set { _ScoreScale = value; } }
        public decimal ProductDiscount { get { return _ProductDiscount; } set { _ProductDiscount = value; } }
        public string GID { get { return _GID; } set { _GID = value; } }
        public int IsEnabled { get { return _IsEnabled; } set { _IsEnabled = value; } }
    }
}
