using System;
using System.Windows.Forms;
using DataProcess;
using Entity;

namespace BrameVex.CommForms
{
    /// <summary>
    /// 操作员特权设置，确定后调用方把Result的两项特权写入特权文件
    /// </summary>
    public partial class FrmSpePowerConfig : ControlLibs.BaseForm
    {
        private OperatorInfo _Result;
        public OperatorInfo Result { get { return _Result; } }

        public FrmSpePowerConfig(OperatorInfo oi)
        {
            InitializeComponent();
            this._Result = oi;
            this.lblOperator.Text = "操作员：" + oi.AccountName;
            // 当前特权取自特权文件（操作员列表按文件读出）
            OperatorInfo[] items = new Operator().GetList();
            for (int i = 0; i < items.Length; i++)
            {
                if (items[i].GID == oi.GID)
                {
                    this.chkCostPriceView.Checked = items[i].CostPriceView;
                    this.chkDiscountChange.Checked = items[i].DiscountChange;
                }
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            this._Result.CostPriceView = this.chkCostPriceView.Checked;
            this._Result.DiscountChange = this.chkDiscountChange.Checked;
            this.DialogResult = DialogResult.OK;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }
    }
}
