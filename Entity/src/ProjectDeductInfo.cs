namespace Entity
{
    public class ProjectDeductInfo
    {
        private string _GID;
        private decimal _DeductScale;
        private string _StaffGradeID;
        private string _ProjectID;
        public string GID { get { return _GID; } set { _GID = value; } }
        public decimal DeductScale { get { return _DeductScale; } set { _DeductScale = value; } }
        public string StaffGradeID { get { return _StaffGradeID; } set { _StaffGradeID = value; } }
        public string ProjectID { get { return _ProjectID; } set { _ProjectID = value; } }
    }
}
