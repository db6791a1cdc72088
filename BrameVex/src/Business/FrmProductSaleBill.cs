using System;
using System.Collections;
using System.Windows.Forms;
using DataProcess;
using Entity;

namespace BrameVex.Business
{
    /// <summary>
    /// 商品销售单据（含已结账）：按开单日期、单号检索，确定后调用方读BillID打开
    /// </summary>
    public partial class FrmProductSaleBill : ControlLibs.BaseForm
    {
        private string _BillID;
        public string BillID { get { return _BillID; } }

        public FrmProductSaleBill()
        {
            InitializeComponent();
            this._BillID = "";
        }

        private void FrmProductSaleBill_Load(object sender, EventArgs e)
        {
            this.BindList();
        }

        private void BindList()
        {
            BillMainInfo[] items = new BillMain().Search(this.dtpStart.Value, this.dtpEnd.Value, "业务单号", this.txtKey.Text.Trim(), false, BaseProcess.SoftAccountID);
            // 只列商品销售单（无项目金额）
            ArrayList al = new ArrayList();
            foreach (BillMainInfo b in items)
            {
                if (b.ProjectFee == 0)
                {
                    al.Add(b);
                }
            }
            BaseProcess.FillDataGridView(this.dgvList, "GID", new string[] { "GID:GID:80", "BillCode:业务单号:150", "InputTime:开单时间:130",
                "MemberName:会员:80", "ShouldPay:应付金额:80", "StatusName:状态:70", "OperatorName:操作员:80" },
                BaseProcess.GetDataSet((BillMainInfo[])al.ToArray(typeof(BillMainInfo))));
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            this.BindList();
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
                BaseProcess.Msg("请选择单据！");
                return;
            }
            this.DialogResult = DialogResult.OK;
        }
    }
}
