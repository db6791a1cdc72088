using System.Data;
using DataProcess;
using Entity;
using FuncUtility;

namespace BrameVex.PloyConfig
{
    /// <summary>
    /// 现场折扣策略：时段内所选产品按折扣或特价出售（启用一条）
    /// </summary>
    public partial class FrmPloyDiscountList : FrmPloyListBase
    {
        public FrmPloyDiscountList()
        {
            InitializeComponent();
            FillItems(this.clbProduct, false);
        }

        protected override string[] Columns
        {
            get { return new string[] { "PloyName:策略名称:160", "EffectHours:有效时段:120", "ProductDiscount:产品折扣:80", "IsEnabled:状态:60" }; }
        }

        protected override DataSet GetData()
        {
            return BaseProcess.GetDataSet(new PloyDiscount().GetList());
        }

        protected override void ShowItem(DataRow r)
        {
            this.txtName.Text = r["PloyName"].ToString();
            ShowHours(r["EffectHours"].ToString(), this.nudFrom, this.nudTo);
            this.txtDiscount.Text = r["ProductDiscount"].ToString();
            CheckItems(this.clbProduct, r["ProductProperty"].ToString());
        }

        protected override bool Save(string gid, int enabled)
        {
            if (this.txtName.Text.Trim() == "")
            {
                BaseProcess.Msg("请填写策略名称！");
                return false;
            }
            if (Utils.GetDecimal(this.txtDiscount.Text) <= 0)
            {
                BaseProcess.Msg("请填写产品折扣！");
                return false;
            }
            PloyDiscountInfo info = new PloyDiscountInfo();
            info.GID = gid == "" ? Utils.GID : gid;
            info.PloyName = this.txtName.Text.Trim();
            info.EffectHours = Hours(this.nudFrom.Value, this.nudTo.Value);
            info.ProductDiscount = Utils.GetDecimal(this.txtDiscount.Text);
            info.ProductProperty = GetItems(this.clbProduct);
            info.IsEnabled = enabled;
            return Saved(gid == "" ? new PloyDiscount().Add(info) : new PloyDiscount().Update(info));
        }

        protected override bool Delete(string gid)
        {
            return new PloyDiscount().Delete(gid);
        }

        protected override bool Enable(string gid)
        {
            return new PloyDiscount().Enable(gid);
        }
    }
}
