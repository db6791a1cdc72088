namespace Entity
{
    public class MemberGradeInfo
    {
        private string _GID;
        private string _GradeName;
        private decimal _CardFee;
        private decimal _ProjectDiscount;
        private decimal _ProductDiscount;
        private decimal _ConvertRate;
        private int _ExpiredDay;
        private string _NonDiscountProject;
        private string _NonDiscountProduct;
        public string GID { get { return _GID; } set { _GID = value; } }
        public string GradeName { get { return _GradeName; } set { _GradeName = value; } }
        public decimal CardFee { get { return _CardFee; } set { _CardFee = value; } }
        public decimal ProjectDiscount { get { return _ProjectDiscount; } set { _ProjectDiscount = value; } }
        public decimal ProductDiscount { get { return _ProductDiscount; } set { _ProductDiscount = value; } }
        public decimal ConvertRate { get { return _ConvertRate; } set { _ConvertRate = value; } }
        public int ExpiredDay { get { return _ExpiredDay; } set { _ExpiredDay = value; } }
        public string NonDiscountProject { get { return _NonDiscountProject; } set { _NonDiscountProject = value; } }
        public string NonDiscountProduct { get { return _NonDiscountProduct; } set { _NonDiscountProduct = value; } }
    }
}
