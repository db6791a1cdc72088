using System;
using System.Data;
using DataProcess;
using Entity;
using FuncUtility;

namespace BrameVex.ActSuit
{
    /// <summary>
    /// 折扣套餐设置：名称、价格、储值金额、折扣、是否积分
    /// </summary>
    public partial class FrmDiscountSuitList : ControlLibs.BaseForm
    {
        public FrmDiscountSuitList()
        {
            InitializeComponent();
        }

        private void BindList(object sender, EventArgs e)
        {
            DataSet ds = BaseProcess.GetDataSet(new DiscountSuit().GetList());
            ds.Tables[0].Columns.Add("Score");
            foreach (DataRow r in ds.Tables[0].Rows)
            {
                r["Score"] = (int)r["IsCanScore"] == 1 ? "是" : "否";
            }
            BaseProcess.FillDataGridView(dgvList, "GID", new string[] { "GID:GID:80", "SuitName:套餐名称:140", "SuitFee:价格:80",
                "StoreFee:储值金额:80", "Discount:折扣:60", "Score:积分:50" }, ds);
            dgvList_SelectionChanged(null, EventArgs.Empty);
        }

        private void dgvList_SelectionChanged(object sender, EventArgs e)
        {
            DiscountSuitInfo dsi = new DiscountSuit().GetItem(BaseProcess.FindKeyValueFormGridSingle(dgvList).ToString());
            txtName.Text = dsi.SuitName;
            txtFee.Text = dsi.SuitFee.ToString();
            txtStore.Text = dsi.StoreFee.ToString();
            txtDiscount.Text = dsi.GID == "" ? "1" : dsi.Discount.ToString();
            chkScore.Checked = dsi.IsCanScore == 1;
        }

        // 编辑区的套餐；名称为空、储值不为正或折扣不在(0,1]时提示并返回null
        private DiscountSuitInfo Read(string gid)
        {
            DiscountSuitInfo dsi = new DiscountSuitInfo();
            dsi.GID = gid;
            dsi.SuitName = txtName.Text.Trim();
            dsi.SuitFee = Utils.RoundDecimal(Utils.GetDecimal(txtFee.Text), 2);
            dsi.StoreFee = Utils.RoundDecimal(Utils.GetDecimal(txtStore.Text), 2);
            dsi.Discount = Utils.GetDecimal(txtDiscount.Text);
            dsi.IsCanScore = chkScore.Checked ? 1 : 0;
            if (dsi.SuitName == "" || dsi.StoreFee <= 0 || dsi.Discount <= 0 || dsi.Discount > 1)
            {
                BaseProcess.Msg("请输入套餐名称和储值金额，折扣在0到1之间");
                return null;
            }
            return dsi;
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            DiscountSuitInfo dsi = Read(Utils.GID);
            if (dsi != null && new DiscountSuit().Add(dsi)) BindList(null, EventArgs.Empty);
        }

        private void btnModify_Click(object sender, EventArgs e)
        {
            string id = BaseProcess.FindKeyValueFormGridSingle(dgvList).ToString();
            DiscountSuitInfo dsi = id == "" ? null : Read(id);
            if (dsi != null && new DiscountSuit().Update(dsi)) BindList(null, EventArgs.Empty);
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            string id = BaseProcess.FindKeyValueFormGridSingle(dgvList).ToString();
            if (id != "" && BaseProcess.Confirm("确定删除所选套餐吗？已办理的会员套餐不受影响"))
            {
                new DiscountSuit().Delete(id);
                BindList(null, EventArgs.Empty);
            }
        }
    }
}
