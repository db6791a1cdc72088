using System;
using System.IO;
using System.Windows.Forms;
using DataProcess;

namespace BrameVex
{
    /// <summary>
    /// 单据模式：手牌模式或商品销售模式（启动目录下存在 BillModule.dat 即为商品销售模式）
    /// </summary>
    public partial class FrmSetBillModule : ControlLibs.BaseForm
    {
        public FrmSetBillModule()
        {
            InitializeComponent();
            rdoProductSale.Checked = BaseProcess.IsProductSaleModel;
            rdoBrand.Checked = !BaseProcess.IsProductSaleModel;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            string file = Path.Combine(Application.StartupPath, "BillModule.dat");
            try
            {
                if (rdoProductSale.Checked)
                {
                    File.WriteAllText(file, "1");
                }
                else if (File.Exists(file))
                {
                    File.Delete(file);
                }
            }
            catch (Exception ex)
            {
                BaseProcess.Msg("单据模式保存失败：" + ex.Message);
                return;
            }
            BaseProcess.IsProductSaleModel = rdoProductSale.Checked;
            this.DialogResult = DialogResult.OK;
        }
    }
}
