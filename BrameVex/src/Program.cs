using System;
using System.Windows.Forms;
using Entity;

namespace BrameVex
{
    static class Program
    {
        /// <summary>
        /// 程序入口：准备数据库，以 admin 操作员打开主窗口
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            DataAccess.DbSetup.Prepare(Application.StartupPath);

            OperatorInfo oi = null;
            OperatorInfo[] list = new DataProcess.Operator().GetList();
            for (int i = 0; i < list.Length; i++)
            {
                if (list[i].AccountName == "admin")
                {
                    oi = list[i];
                }
            }
            if (oi == null)
            {
                MessageBox.Show("没有找到操作员 admin。");
                return;
            }
            Application.Run(new FrmMain(null, oi));
        }
    }
}
