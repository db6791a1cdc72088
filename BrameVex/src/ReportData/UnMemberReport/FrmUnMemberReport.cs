using System;
using System.Collections;
using DataProcess;
using Entity;
using FuncUtility;

namespace BrameVex.ReportData.UnMemberReport
{
    /// <summary>
    /// 非会员报表：日期内非会员的消费单据及其项目、产品明细
    /// </summary>
    public partial class FrmUnMemberReport : ControlLibs.BaseForm
    {
        public FrmUnMemberReport()
        {
            InitializeComponent();
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            string key = Utils.SafeString(this.txtKey.Text.Trim());
            BillMainInfo[] bills = new BillMain().Search(this.dtpStart.Value, this.dtpEnd.Value, "业务单号", key, false, BaseProcess.SoftAccountID);
            // 非会员单据：MemberID为空
            ArrayList al = new ArrayList();
            Hashtable ids = new Hashtable();
            foreach (BillMainInfo b in bills)
            {
                if (b.MemberID == "")
                {
                    al.Add(b);
                    ids[b.GID] = b;
                }
            }
            BaseProcess.FillDataGridView(this.dgvBill, "GID", new string[] { "GID:GID:80", "InputTime:开单时间:130", "BillCode:业务单号:140",
                "OrigPrice:原价总计:70", "ShouldPay:应收:60", "ActualPay:实收:60", "CashPay:现金:60", "CreditCardPay:银行卡:60", "CouponPay:代金卷:60",
                "FreePay:免单:60", "CustNum:客数:50", "StatusName:状态:60", "OperatorName:操作员:70" },
                BaseProcess.GetDataSet((BillMainInfo[])al.ToArray(typeof(BillMainInfo))));
            this.FillItems(this.dgvProject, 0, key, ids);
            this.FillItems(this.dgvProduct, 1, key, ids);
        }

        // 项目（0）或产品（1）明细，只取非会员单据的行
        private void FillItems(ControlLibs.DataGridViewEx.DataGridViewEx dgv, int itemType, string key, Hashtable ids)
        {
            ArrayList al = new ArrayList();
            foreach (BillItemInfo i in new BillItem().Search(this.dtpStart.Value, this.dtpEnd.Value, "业务单号", key, itemType, false, false, BaseProcess.SoftAccountID))
            {
                if (ids.ContainsKey(i.BillID))
                {
                    al.Add(i);
                }
            }
            BaseProcess.FillDataGridView(dgv, "GID", new string[] { "GID:GID:80", "CreateTime:开单时间:130", "BillCode:业务单号:140",
                "ConsumeTypeName:消费类型:70", "ItemName:名称:120", "OrignFee:原价:60", "DeductFee:折后价:60", "UsageAmt:数量:50", "TotalFee:合计:60" },
                BaseProcess.GetDataSet((BillItemInfo[])al.ToArray(typeof(BillItemInfo))));
        }
    }
}
