using System;
using System.Collections;
using System.Windows.Forms;
using DataProcess;
using Entity;
using FuncUtility;

namespace BrameVex.Business
{
    /// <summary>
    /// 营业单据：按开单日期、状态、单号/会员检索本店单据，双击单据在下方列出消费明细
    /// </summary>
    public partial class FrmBillList : ControlLibs.BaseForm
    {
        public FrmBillList()
        {
            InitializeComponent();
            this.cboStatus.SelectedIndex = 0;
            this.cboSearchType.SelectedIndex = 0;
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            BillMainInfo[] items = new BillMain().Search(this.dtpStart.Value, this.dtpEnd.Value, this.cboSearchType.Text,
                Utils.SafeString(this.txtKey.Text.Trim()), false, BaseProcess.SoftAccountID);
            ArrayList al = new ArrayList();
            foreach (BillMainInfo b in items)
            {
                // 状态：0所有单据，1已结账，2未结账
                if (this.cboStatus.SelectedIndex <= 0 || (b.Status == 1) == (this.cboStatus.SelectedIndex == 1))
                {
                    al.Add(b);
                }
            }
            BaseProcess.FillDataGridView(this.dgvList, "GID", new string[] { "GID:GID:80", "BillCode:业务单号:140", "InputTime:开单时间:130",
                "MemberName:会员名称:80", "OrigPrice:原价总计:70", "ShouldPay:应收:60", "ActualPay:实收:60", "CashPay:现金:60", "CreditCardPay:银行卡:60",
                "MemberCardPay:会员卡:60", "StatusName:状态:60", "OperatorName:操作员:70" },
                BaseProcess.GetDataSet((BillMainInfo[])al.ToArray(typeof(BillMainInfo))));
            this.dgvItems.DataSource = null;
        }

        private void dgvList_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0)
            {
                return;
            }
            string billID = Convert.ToString(this.dgvList.Rows[e.RowIndex].Cells["GID"].Value);
            BaseProcess.FillDataGridView(this.dgvItems, "GID", new string[] { "GID:GID:80", "TypeName:类型:50", "ItemName:名称:140",
                "ConsumeTypeName:消费类型:80", "OrignFee:原价:60", "Discount:折扣率:60", "DeductFee:折后价:60", "UsageAmt:数量:50", "TotalFee:合计:60" },
                BaseProcess.GetDataSet(new BillItem().GetList(billID)));
        }
    }
}
