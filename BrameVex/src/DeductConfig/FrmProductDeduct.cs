using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;
using DataProcess;
using Entity;
using FuncUtility;

namespace BrameVex.DeductConfig
{
    /// <summary>
    /// 产品提成设置：员工等级对产品的销售提成，可按毛利计，折扣套餐消费时可另设提成
    /// </summary>
    public partial class FrmProductDeduct : ControlLibs.BaseForm
    {
        public FrmProductDeduct()
        {
            InitializeComponent();
        }

        private void FrmProductDeduct_Load(object sender, EventArgs e)
        {
            BaseProcess.FillComboBox(this.cboGrade, "GradeName", "GID", new StaffGrade().GetList(), null, null);
            BaseProcess.FillComboBox(this.cboItem, "ProductName", "GID", new Product().GetList(""), null, null);
            DataSet ds = BaseProcess.GetDataSet(new DiscountSuit().GetList());
            ds.Tables[0].Columns.Add("Scale", typeof(string));
            BaseProcess.FillDataGridView(this.dgvSuit, "GID", new string[] { "SuitName:折扣套餐:110", "Scale:套餐提成:80" }, ds);
            this.dgvSuit.Columns["SuitName"].ReadOnly = true;
            this.BindList();
        }

        private void BindList()
        {
            BaseProcess.FillDataGridView(this.dgvList, "GID", new string[] { "ProductName:产品:150", "GradeName:员工等级:120", "DeductScale:提成:80",
                "IsReduceCost:按毛利:60" }, new ProductDeduct().GetList());
        }

        // 点选的规则带到输入栏，改后保存即修改；套餐提成格式为“套餐ID:提成|…”
        private void dgvList_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            DataRowView r = this.dgvList.CurrentRow == null ? null : this.dgvList.CurrentRow.DataBoundItem as DataRowView;
            if (r == null) return;
            foreach (StaffGradeInfo g in this.cboGrade.Items) if (g.GID == r["StaffGradeID"].ToString()) this.cboGrade.SelectedItem = g;
            foreach (ProductInfo p in this.cboItem.Items) if (p.GID == r["ProductID"].ToString()) this.cboItem.SelectedItem = p;
            this.txtScale.Text = r["DeductScale"].ToString();
            this.chkReduceCost.Checked = Convert.ToInt32(r["IsReduceCost"]) == 1;
            Hashtable map = new Hashtable();
            foreach (string x in r["DiscountSuitDeduct"].ToString().Split('|'))
            {
                if (x.Split(':').Length == 2) map[x.Split(':')[0]] = x.Split(':')[1];
            }
            foreach (DataRow s in ((DataTable)this.dgvSuit.DataSource).Rows)
            {
                s["Scale"] = map.Contains(s["GID"]) ? map[s["GID"]] : "";
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            StaffGradeInfo g = this.cboGrade.SelectedItem as StaffGradeInfo;
            ProductInfo p = this.cboItem.SelectedItem as ProductInfo;
            if (g == null || p == null)
            {
                BaseProcess.Msg("请选择员工等级和产品！");
                return;
            }
            this.dgvSuit.EndEdit();
            ArrayList suits = new ArrayList();
            foreach (DataRow s in ((DataTable)this.dgvSuit.DataSource).Rows)
            {
                if (s["Scale"].ToString().Trim() != "") suits.Add(s["GID"] + ":" + Utils.GetDecimal(s["Scale"].ToString()));
            }
            // 同一等级和产品只有一条规则：已有则修改，否则添加
            ProductDeduct bll = new ProductDeduct();
            ProductDeductInfo info = bll.GetItem(g.GID, p.GID);
            info.DeductScale = Utils.GetDecimal(this.txtScale.Text);
            info.IsReduceCost = this.chkReduceCost.Checked ? 1 : 0;
            info.DiscountSuitDeduct = string.Join("|", (string[])suits.ToArray(typeof(string)));
            bool ok;
            if (info.GID == "")
            {
                info.GID = Utils.GID;
                info.StaffGradeID = g.GID;
                info.ProductID = p.GID;
                ok = bll.Add(info);
            }
            else
            {
                ok = bll.Update(info);
            }
            if (!ok) BaseProcess.Msg("保存失败，发生了系统错误！");
            this.BindList();
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            string id = BaseProcess.FindKeyValueFormGridSingle(this.dgvList).ToString();
            if (id != "" && BaseProcess.Confirm("确认删除吗？"))
            {
                new ProductDeduct().Delete(id);
                this.BindList();
            }
        }
    }
}
