namespace Entity
{
    public class PloyDiscountInfo
    {
        private string _PloyName;
        private string _EffectHours;
        private string _ProductProperty;
        private decimal _ProductDiscount;
        private string _GID;
        private int _IsEnabled;
        public string PloyName { get { return _PloyName; } set { _PloyName = value; } }
        public string EffectHours { get { return _EffectHours; } set { _EffectHours = value; } }
        public string ProductProperty { get { return _ProductProperty; } set { _ProductProperty = value; } }
        public decimal ProductDiscount { get { return _ProductDiscount; } set { _ProductDiscount = value; } }
        public string GID { get { return _GID; } set { _GID = value; } }
        public int IsEnabled { get { return _IsEnabled; } set { _IsEnabled = value; } }
    }
}
