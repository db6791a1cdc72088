using System;

namespace Entity
{
    /// <summary>
    /// 库存单据（入库、退货、领用、调拨、损溢、盘点、拆分、捆绑）
    /// </summary>
    public class ProductBillInfo
    {
        private string _GID;
        private string _BillCode;
        private int _BillType;
        private string _DepotID;
        private string _ToDepotID;
        private string _ProviderID;
        private decimal _TotalMoney;
        private DateTime _BillTime;
        private string _Remark;
        private string _OperatorID;
        private string _OperatorName;
        public string GID { get { return _GID; } set { _GID = value; } }
        public string BillCode { get { return _BillCode; } set { _BillCode = value; } }
        public int BillType { get { return _BillType; } set { _BillType = value; } }
        public string DepotID { get { return _DepotID; } set { _DepotID = value; } }
        public string ToDepotID { get { return _ToDepotID; } set { _ToDepotID = value; } }
        public string ProviderID { get { return _ProviderID; } set { _ProviderID = value; } }
        public decimal TotalMoney { get { return _TotalMoney; } set { _TotalMoney = value; } }
        public DateTime BillTime { get { return _BillTime; } set { _BillTime = value; } }
        public string Remark { get { return _Remark; } set { _Remark = value; } }
        public string OperatorID { get { return _OperatorID; } set { _OperatorID = value; } }
        public string OperatorName { get { return _OperatorName; } set { _OperatorName = value; } }
    }
}
