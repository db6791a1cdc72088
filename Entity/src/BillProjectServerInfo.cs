using System;

namespace Entity
{
    public class BillProjectServerInfo
    {
        private string _GID;
        private string _StaffID;
        private string _StaffName;
        private decimal _PerforAmt;
        private decimal _DeductScale;
        private decimal _DeductFee;
        private string _ShopName;
        private string _BillCode;
        private DateTime _CreateTime;
        private string _RunningTypeName;
        private string _ProjectName;
        private string _ProcessName;
        private string _TurnTypeName;
        public string GID { get { return _GID; } set { _GID = value; } }
        public string StaffID { get { return _StaffID; } set { _StaffID = value; } }
        public string StaffName { get { return _StaffName; } set { _StaffName = value; } }
        public decimal PerforAmt { get { return _PerforAmt; } set { _PerforAmt = value; } }
        public decimal DeductScale { get { return _DeductScale; } set { _DeductScale = value; } }
        public decimal DeductFee { get { return _DeductFee; } set { _DeductFee = value; } }
        public string ShopName { get { return _ShopName; } set { _ShopName = value; } }
        public string BillCode { get { return _BillCode; } set { _BillCode = value; } }
        public DateTime CreateTime { get { return _CreateTime; } set { _CreateTime = value; } }
        public string RunningTypeName { get { return _RunningTypeName; } set { _RunningTypeName = value; } }
        public string ProjectName { get { return _ProjectName; } set { _ProjectName = value; } }
        public string ProcessName { get { return _ProcessName; } set { _ProcessName = value; } }
        public string TurnTypeName { get { return _TurnTypeName; } set { _TurnTypeName = value; } }
    }
}
