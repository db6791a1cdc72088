using System;
using System.Windows.Forms;
using DataProcess;
using Entity;

namespace BrameVex.Business
{
    /// <summary>
    /// 商品选择：按编号、名称、拼音检索，确定后调用方读SelectedItem
    /// </summary>
    public partial class FrmProductSelect : ControlLibs.BaseForm
    {
        private ProductInfo _SelectedItem;
        public ProductInfo SelectedItem { get { return _SelectedItem; } }

        public FrmProductSelect()
        {
            InitializeComponent();
        }

        private void FrmProductSelect_Load(object sender, EventArgs e)
        {
            this.BindList();
        }

        private void BindList()
        {
            ProductInfo[] items = new Product().GetList("", this.txtKey.Text.Trim());
            BaseProcess.FillDataGridView(this.dgvList, "GID", new string[] { "GID:GID:80", "ProductCode:商品编号:100", "ProductName:商品名称:150",
                "TypeName:类别:80", "ProductSpec:规格:80", "UnitName:单位:50", "SalePrice:售价:70" }, BaseProcess.GetDataSet(items));
        }

        private void txtKey_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                this.BindList();
            }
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
            string id = BaseProcess.FindKeyValueFormGridSingle(this.dgvList).ToString();
            if (id == "")
            {
                BaseProcess.Msg("请选择商品！");
                return;
            }
            this._SelectedItem = new Product().GetItem(id);
            this.DialogResult = DialogResult.OK;
        }
    }
}
