using System;
using System.Windows.Forms;
using DataProcess;

namespace BrameVex.Business
{
    /// <summary>
    /// 取挂单：列出未结账的商品销售单，确定后调用方读BillID
    /// </summary>
    public partial class FrmProductSaleBillUnCheckout : ControlLibs.BaseForm
    {
        private string _BillID;
        public string BillID { get { return _BillID; } }

        public FrmProductSaleBillUnCheckout()
        {
            InitializeComponent();
            this._BillID = "";
        }

        private void FrmProductSaleBillUnCheckout_Load(object sender, EventArgs e)
        {
            BaseProcess.FillDataGridView(this.dgvList, "GID", new string[] { "GID:GID:80", "BillCode:业务单号:150", "InputTime:开单时间:130",
                "MemberName:会员:80", "ShouldPay:应付金额:80", "OperatorName:操作员:80" },
                BaseProcess.GetDataSet(new BillMain().GetUnCheckOutProductSale(BaseProcess.SoftAccountID)));
        }

        private void dgvList_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0)
            {
                this.btnOK_Click(null, null);
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            this._BillID = BaseProcess.FindKeyValueFormGridSingle(this.dgvList).ToString();
            if (this._BillID == "")
            {
                BaseProcess.Msg("请选择挂单！");
                return;
            }
            this.DialogResult = DialogResult.OK;
        }
    }
}
