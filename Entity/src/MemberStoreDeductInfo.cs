namespace Entity
{
    public class MemberStoreDeductInfo
    {
        private string _GID;
        private string _StaffGradeID;
        private decimal _DeductScale;
        public string GID { get { return _GID; } set { _GID = value; } }
        public string StaffGradeID { get { return _StaffGradeID; } set { _StaffGradeID = value; } }
        public decimal DeductScale { get { return _DeductScale; } set { _DeductScale = value; } }
    }
}
