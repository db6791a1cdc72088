using System;
using System.Windows.Forms;
using DataProcess;
using FuncUtility;
using Entity;

namespace BrameVex.ParaConfig
{
    /// <summary>
    /// 产品添加/修改
    /// </summary>
    public partial class FrmProductOP : ControlLibs.BaseForm
    {
        // 修改时就是传入的产品，界面外的字段保持不变
        private ProductInfo pi = new ProductInfo();

        public FrmProductOP()
        {
            InitializeComponent();
            this.HidePrice();
        }

        public FrmProductOP(ProductInfo pi)
        {
            InitializeComponent();
            this.HidePrice();
            this.Text = "产品修改";
            this.GBL_GID = pi.GID;
            this.pi = pi;
            this.txtProductCode.Text = pi.ProductCode;
            this.txtPinYin.Text = pi.PinYin;
            this.txtProductName.Text = pi.ProductName;
            this.txtUnitName.Text = pi.UnitName;
            this.txtProductSpec.Text = pi.ProductSpec;
            this.txtProductColor.Text = pi.ProductColor;
            this.txtSalePrice.Text = pi.SalePrice.ToString();
            this.txtCostPrice.Text = pi.CostPrice.ToString();
            this.txtSaleCost.Text = pi.SaleCost.ToString();
            this.txtAlertThreshold.Text = pi.AlertThreshold.ToString();
            this.txtExpiredDay.Text = pi.ExpiredDay.ToString();
            this.txtScoreScale.Text = pi.ScoreScale.ToString();
            this.chkCanSale.Checked = pi.CanSaleName != "否";
        }

        // 成本价和配送价格只有admin可见（同产品列表）
        private void HidePrice()
        {
            bool admin = GBL_OperatorName == "admin";
            this.lblCostPrice.Visible = this.txtCostPrice.Visible = admin;
            this.lblSaleCost.Visible = this.txtSaleCost.Visible = admin;
        }

        private void FrmProductOP_Load(object sender, EventArgs e)
        {
            ProductTypeInfo[] types = new ProductType().GetList();
            if (types.Length <= 0)
            {
                BaseProcess.Msg("请先添加产品类型");
                this.DialogResult = DialogResult.Cancel;
                return;
            }
            ProductTypeInfo selected = null;
            for (int i = 0; i < types.Length; i++)
            {
                if (types[i].TypeName == pi.TypeName)
                {
                    selected = types[i];
                }
            }
            BaseProcess.FillComboBox(this.cboType, "TypeName", "GID", types, null, selected);
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (this.txtProductCode.Text.Trim() == "" || this.txtProductName.Text.Trim() == "")
            {
                BaseProcess.Msg("请填写产品条码和产品名称");
                return;
            }
            Product bll = new Product();
            ProductInfo same = bll.GetItemByProductCode(this.txtProductCode.Text.Trim());
            if (same.GID != "" && same.GID != this.GBL_GID)
            {
                BaseProcess.Msg("产品条码已经存在！");
                return;
            }
            ProductTypeInfo type = (ProductTypeInfo)this.cboType.SelectedItem;
            pi.ProductCode = this.txtProductCode.Text.Trim();
            pi.PinYin = this.txtPinYin.Text.Trim();
            pi.ProductName = this.txtProductName.Text.Trim();
            pi.TypeName = type.TypeName;
            pi.UnitName = this.txtUnitName.Text.Trim();
            pi.ProductSpec = this.txtProductSpec.Text.Trim();
            pi.ProductColor = this.txtProductColor.Text.Trim();
            pi.SalePrice = Utils.GetDecimal(this.txtSalePrice.Text);
            pi.CostPrice = Utils.GetDecimal(this.txtCostPrice.Text);
            pi.SaleCost = Utils.GetDecimal(this.txtSaleCost.Text);
            pi.AlertThreshold = Utils.GetDecimal(this.txtAlertThreshold.Text);
            pi.ExpiredDay = Utils.GetInt(this.txtExpiredDay.Text);
            pi.ScoreScale = Utils.RoundDecimal(Utils.GetDecimal(this.txtScoreScale.Text), 4);
            pi.CanSaleName = this.chkCanSale.Checked ? "是" : "否";
            bool ok;
            if (this.GBL_GID == "")
            {
                pi.GID = Utils.GID;
                ok = bll.Add(pi);
            }
            else
            {
                ok = bll.Update(pi);
            }
            if (ok)
            {
                this.DialogResult = DialogResult.OK;
            }
            else
            {
                BaseProcess.Msg("发生系统错误，保存数据失败！");
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }
    }
}
