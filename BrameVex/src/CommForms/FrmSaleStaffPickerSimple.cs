using System;
using System.Windows.Forms;
using DataProcess;
using Entity;

namespace BrameVex.CommForms
{
    /// <summary>
    /// 销售员工选择：本店员工，按姓名、工号、拼音检索，确定后调用方读Result
    /// </summary>
    public partial class FrmSaleStaffPickerSimple : ControlLibs.BaseForm
    {
        private StaffInfo _Result;
        public StaffInfo Result { get { return _Result; } }

        public FrmSaleStaffPickerSimple()
        {
            InitializeComponent();
        }

        private void FrmSaleStaffPickerSimple_Load(object sender, EventArgs e)
        {
            this.BindList();
        }

        private void BindList()
        {
            StaffInfo[] items = new Staff().GetList(this.txtKey.Text.Trim(), BaseProcess.SoftAccountID);
            BaseProcess.FillDataGridView(this.dgvList, "GID", new string[] { "GID:GID:80", "StaffCode:工号:80", "StaffName:姓名:100",
                "GradeName:级别:100" }, BaseProcess.GetDataSet(items));
        }

        private void txtKey_TextChanged(object sender, EventArgs e)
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
            string id = BaseProcess.FindKeyValueFormGridSingle(this.dgvList).ToString();
            if (id == "")
            {
                BaseProcess.Msg("请选择员工！");
                return;
            }
            this._Result = new Staff().GetItem(id);
            this.DialogResult = DialogResult.OK;
        }
    }
}
