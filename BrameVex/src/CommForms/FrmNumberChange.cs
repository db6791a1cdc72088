using System;
using System.Windows.Forms;

namespace BrameVex.CommForms
{
    /// <summary>
    /// 数值修改（单价、折扣、数量），确定后调用方读Result
    /// </summary>
    public partial class FrmNumberChange : ControlLibs.BaseForm
    {
        private int decimals;
        private decimal _Result;
        public decimal Result { get { return _Result; } }

        public FrmNumberChange(int decimals, decimal value, string caption)
        {
            InitializeComponent();
            this.decimals = decimals;
            this._Result = value;
            this.Text = caption;
            this.lblCaption.Text = caption + "：";
            this.numValue.DecimalPlaces = decimals;
            this.numValue.Value = Math.Max(this.numValue.Minimum, Math.Min(this.numValue.Maximum, value));
        }

        private void FrmNumberChange_Shown(object sender, EventArgs e)
        {
            // 全选，直接输入新值
            this.numValue.Focus();
            this.numValue.Select(0, this.numValue.Text.Length);
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            this._Result = Math.Round(this.numValue.Value, this.decimals);
            this.DialogResult = DialogResult.OK;
        }
    }
}
