using System;
using System.IO;
using System.Windows.Forms;
using DataProcess;

namespace BrameVex
{
    /// <summary>
    /// 退出前备份数据库：把 data 目录下的 *.db3 复制到所选文件夹（文件名加时间），或跳过
    /// </summary>
    public partial class FrmBackDataBase : ControlLibs.BaseForm
    {
        private string dataDir = Path.Combine(Application.StartupPath, "data");

        public FrmBackDataBase()
        {
            InitializeComponent();
            txtPath.Text = Path.Combine(Application.StartupPath, "backup");
        }

        private void btnBrowse_Click(object sender, EventArgs e)
        {
            FolderBrowserDialog fbd = new FolderBrowserDialog();
            fbd.SelectedPath = txtPath.Text;
            if (fbd.ShowDialog(this) == DialogResult.OK)
            {
                txtPath.Text = fbd.SelectedPath;
            }
        }

        private void btnBackup_Click(object sender, EventArgs e)
        {
            string folder = txtPath.Text.Trim();
            if (folder == "")
            {
                BaseProcess.Msg("请选择备份文件夹");
                return;
            }
            try
            {
                Directory.CreateDirectory(folder);
                string time = DateTime.Now.ToString("yyyyMMddHHmmss");
                foreach (string db in Directory.GetFiles(dataDir, "*.db3"))
                {
                    File.Copy(db, Path.Combine(folder, Path.GetFileNameWithoutExtension(db) + "_" + time + ".db3"), true);
                }
            }
            catch (Exception ex)
            {
                BaseProcess.Msg("备份失败：" + ex.Message);
                return;
            }
            BaseProcess.Msg("数据已备份到：" + folder);
            this.DialogResult = DialogResult.OK;
        }
    }
}
