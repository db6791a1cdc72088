namespace Entity
{
    public class ProductDiscountInfo
    {
        private string _GradeName;
        private decimal _Scale;
        private string _ProductID;
        private string _GradeID;
        public string GradeName { get { return _GradeName; } set { _GradeName = value; } }
        public decimal Scale { get { return _Scale; } set { _Scale = value; } }
        public string ProductID { get { return _ProductID; } set { _ProductID = value; } }
        public string GradeID { get { return _GradeID; } set { _GradeID = value; } }
    }
}
