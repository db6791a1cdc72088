namespace Entity
{
    public class SmsTemplateInfo
    {
        private string _GID;
        private string _TypeName;
        private string _TempContent;
        public string GID { get { return _GID; } set { _GID = value; } }
        public string TypeName { get { return _TypeName; } set { _TypeName = value; } }
        public string TempContent { get { return _TempContent; } set { _TempContent = value; } }
    }
}
