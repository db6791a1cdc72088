namespace Entity
{
    public class StaffGradeInfo
    {
        private string _GID;
        private string _GradeName;
        public string GID { get { return _GID; } set { _GID = value; } }
        public string GradeName { get { return _GradeName; } set { _GradeName = value; } }
    }
}
