using System;

namespace Entity
{
    public class StaffInfo
    {
        private string _GID;
        private string _StaffName;
        private string _StaffCode;
        private string _GradeID;
        private string _ShopName;
        private string _PinYin;
        private string _GradeName;
        private string _Telephone;
        private string _GenderName;
        private DateTime _BirthDay;
        private string _IDCard;
        private DateTime _JoinTime;
        private decimal _BaseWage;
        public string GID { get { return _GID; } set { _GID = value; } }
        public string StaffName { get { return _StaffName; } set { _StaffName = value; } }
        public string StaffCode { get { return _StaffCode; } set { _StaffCode = value; } }
        public string GradeID { get { return _GradeID; } set { _GradeID = value; } }
        public string ShopName { get { return _ShopName; } set { _ShopName = value; } }
        public string PinYin { get { return _PinYin; } set { _PinYin = value; } }
        public string GradeName { get { return _GradeName; } set { _GradeName = value; } }
        public string Telephone { get { return _Telephone; } set { _Telephone = value; } }
        public string GenderName { get { return _GenderName; } set { _GenderName = value; } }
        public DateTime BirthDay { get { return _BirthDay; } set { _BirthDay = value; } }
        public string IDCard { get { return _IDCard; } set { _IDCard = value; } }
        public DateTime JoinTime { get { return _JoinTime; } set { _JoinTime = value; } }
        public decimal BaseWage { get { return _BaseWage; } set { _BaseWage = value; } }
    }
}
