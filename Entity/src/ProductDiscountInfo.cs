namespace Entity
{
    public class ProductDiscountInfo
    {
        private string _GradeName;
        private decimal _Scale;
        public string GradeName { get { return _GradeName; } set { _GradeName = value; } }
        public decimal Scale { get { return _Scale; } set { _Scale = value; } }
    }
}
