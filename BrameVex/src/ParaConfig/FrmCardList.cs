using System;
using System.IO;
using System.Windows.Forms;
using DataProcess;

namespace BrameVex.ParaConfig
{
    /// <summary>
    /// 会员卡管理：导入的卡号列表；从文本文件（每行一个卡号）导入
    /// </summary>
    public partial class FrmCardList : ControlLibs.BaseForm
    {
        public FrmCardList()
        {
            InitializeComponent();
        }

        private void BindList(object sender, EventArgs e)
        {
            BaseProcess.FillDataGridView(this.dgvList, "GID", new string[] { "CardNumber:卡号:150", "ImportTime:导入时间:150" },
                BaseProcess.GetDataSet(new Card().GetList(this.txtKey.Text.Trim())));
        }

        private void btnImport_Click(object sender, EventArgs e)
        {
            OpenFileDialog ofd = new OpenFileDialog();
            ofd.Filter = "文本文件(*.txt)|*.txt|所有文件(*.*)|*.*";
            if (ofd.ShowDialog(this) != DialogResult.OK) return;
            try
            {
                int n = new Card().Import(File.ReadAllLines(ofd.FileName));
                BaseProcess.Msg("导入完成，新增卡号 " + n + " 个");
            }
            catch (Exception ex)
            {
                BaseProcess.Msg("导入失败：" + ex.Message);
            }
            BindList(null, EventArgs.Empty);
        }
    }
}
