using System;

namespace Entity
{
    public class FinanceBalanceInfo
    {
        public enum FinanceTypeEnum { 消费结账, 营业支出 }
        private string _GID;
        private string _BillCode;
        private decimal _Income;
        private decimal _Outlay;
        private string _Payment;
        private FinanceTypeEnum _FinanceTypeValue;
        private string _BalanceType;
        private string _MemberID;
        private string _MemberName;
        private string _OperatorID;
        private string _OperatorName;
        private string _Remark;
        private DateTime _CreateTime;
        public string GID { get { return _GID; } set { _GID = value; } }
        public string BillCode { get { return _BillCode; } set { _BillCode = value; } }
        public decimal Income { get { return _Income; } set { _Income = value; } }
        public decimal Outlay { get { return _Outlay; } set { _Outlay = value; } }
        public string Payment { get { return _Payment; } set { _Payment = value; } }
        public FinanceTypeEnum FinanceTypeValue { get { return _FinanceTypeValue; } set { _FinanceTypeValue = value; } }
        public string BalanceType { get { return _BalanceType; } set { _BalanceType = value; } }
        public string MemberID { get { return _MemberID; } set { _MemberID = value; } }
        public string MemberName { get { return _MemberName; } set { _MemberName = value; } }
        public string OperatorID { get { return _OperatorID; } set { _OperatorID = value; } }
        public string OperatorName { get { return _OperatorName; } set { _OperatorName = value; } }
        public string Remark { get { return _Remark; } set { _Remark = value; } }
        public DateTime CreateTime { get { return _CreateTime; } set { _CreateTime = value; } }
    }
}
