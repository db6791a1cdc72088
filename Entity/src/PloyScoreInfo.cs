namespace Entity
{
    public class PloyScoreInfo
    {
        private string _PloyName;
        private string _EffectHours;
        private string _ProjectProperty;
        private string _ProductProperty;
        private decimal _ScoreScale;
        private string _GID;
        private int _IsEnabled;
        public string PloyName { get { return _PloyName; } set { _PloyName = value; } }
        public string EffectHours { get { return _EffectHours; } set { _EffectHours = value; } }
        public string ProjectProperty { get { return _ProjectProperty; } set { _ProjectProperty = value; } }
        public string ProductProperty { get { return _ProductProperty; } set { _ProductProperty = value; } }
        public decimal ScoreScale { get { return _ScoreScale; } set { _ScoreScale = value; } }
        public string GID { get { return _GID; } set { _GID = value; } }
        public int IsEnabled { get { return _IsEnabled; } set { _IsEnabled = value; } }
    }
}
