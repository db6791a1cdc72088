namespace Entity
{
    public class ProductDeductInfo
    {
        private string _GID;
        private decimal _DeductScale;
        private string _DiscountSuitDeduct;
        private int _IsReduceCost;
        private string _StaffGradeID;
        private string _ProductID;
        public string GID { get { return _GID; } set { _GID = value; } }
        public decimal DeductScale { get { return _DeductScale; } set { _DeductScale = value; } }
        public string DiscountSuitDeduct { get { return _DiscountSuitDeduct; } set { _DiscountSuitDeduct = value; } }
        public int IsReduceCost { get { return _IsReduceCost; } set { _IsReduceCost = value; } }
        public string StaffGradeID { get { return _StaffGradeID; } set { _StaffGradeID = value; } }
        public string ProductID { get { return _ProductID; } set { _ProductID = value; } }
    }
}
