using System;

namespace Entity
{
    public class CardInfo
    {
        private string _GID;
        private string _CardNumber;
        private DateTime _ImportTime;
        public string GID { get { return _GID; } set { _GID = value; } }
        public string CardNumber { get { return _CardNumber; } set { _CardNumber = value; } }
        public DateTime ImportTime { get { return _ImportTime; } set { _ImportTime = value; } }
    }
}
