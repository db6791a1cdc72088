namespace Entity
{
    public class MemberOpenDeductInfo
    {
        private string _GID;
        private string _MemberGradeID;
        private string _StaffGradeID;
        private decimal _CardFeeDeduct;
        private decimal _FirstStoreDeduct;
        private string _MemberGradeName;
        private string _StaffGradeName;
        public string GID { get { return _GID; } set { _GID = value; } }
        public string MemberGradeID { get { return _MemberGradeID; } set { _MemberGradeID = value; } }
        public string StaffGradeID { get { return _StaffGradeID; } set { _StaffGradeID = value; } }
        public decimal CardFeeDeduct { get { return _CardFeeDeduct; } set { _CardFeeDeduct = value; } }
        public decimal FirstStoreDeduct { get { return _FirstStoreDeduct; } set { _FirstStoreDeduct = value; } }
        public string MemberGradeName { get { return _MemberGradeName; } set { _MemberGradeName = value; } }
        public string StaffGradeName { get { return _StaffGradeName; } set { _StaffGradeName = value; } }
    }
}
