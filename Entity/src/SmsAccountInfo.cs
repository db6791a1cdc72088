namespace Entity
{
    public class SmsAccountInfo
    {
        private string _AccountName;
        private string _AccountPass;
        public string AccountName { get { return _AccountName; } set { _AccountName = value; } }
        public string AccountPass { get { return _AccountPass; } set { _AccountPass = value; } }
    }
}
