namespace Entity
{
    public class BrandInfo
    {
        private string _GID;
        private string _BrandName;
        private string _BillID;
        private int _Gender;
        private int _IsSys;
        private string _TypeName;
        private string _BrandCode;
        private string _GenderName;
        private string _IsSysName;
        public string GID { get { return _GID; } set { _GID = value; } }
        public string BrandName { get { return _BrandName; } set { _BrandName = value; } }
        public string BillID { get { return _BillID; } set { _BillID = value; } }
        public int Gender { get { return _Gender; } set { _Gender = value; } }
        public int IsSys { get { return _IsSys; } set { _IsSys = value; } }
        public string TypeName { get { return _TypeName; } set { _TypeName = value; } }
        public string BrandCode { get { return _BrandCode; } set { _BrandCode = value; } }
        public string GenderName { get { return _GenderName; } set { _GenderName = value; } }
        public string IsSysName { get { return _IsSysName; } set { _IsSysName = value; } }
    }
}
