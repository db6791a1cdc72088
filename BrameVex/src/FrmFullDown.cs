using System;
using System.IO;
using System.Text;
using System.Windows.Forms;
using DataProcess;
using Entity;
using PublicEntity;

namespace BrameVex
{
    /// <summary>
    /// 联机模式下的全部数据下载：同桌面的下行线程，取完全部下行任务后写 DownRecord.dat
    /// </summary>
    public partial class FrmFullDown : ControlLibs.BaseForm
    {
        public FrmFullDown()
        {
            InitializeComponent();
        }

        private PublicMessageInfo Send(string action, object obj)
        {
            PublicDataInfo pdi = new PublicDataInfo();
            pdi.AccountObj = GBL_SoftAccount;
            pdi.Action = action;
            pdi.Obj = obj;
            pdi.Query = "";
            pdi.Time = DateTime.Now;
            return new HttpWebRequestUtils().SentData(pdi);
        }

        private void btnStart_Click(object sender, EventArgs e)
        {
            btnStart.Enabled = false;
            TransDownJobs tdj = new TransDownJobs();
            int count = 0;
            while (true)
            {
                PublicMessageInfo pmi = Send("DownInfo", "");
                TransDownJobsInfo[] jobs = pmi.IsSuccess ? pmi.Obj as TransDownJobsInfo[] : null;
                if (jobs == null)
                {
                    lblStatus.Text = "下载失败，无法连接服务器：" + pmi.Title;
                    btnStart.Enabled = true;
                    return;
                }
                if (jobs.Length == 0)
                {
                    break;
                }
                PublicMessageInfo back = Send("DownInfoBack", tdj.Execute(jobs));
                if (back.IsSuccess && back.Obj is string[])
                {
                    string[] gids = (string[])back.Obj;
                    BaseProcess.StartTrans();
                    for (int i = 0; i < gids.Length; i++)
                    {
                        tdj.Delete(FuncUtility.Utils.GetLong(gids[i]));
                    }
                    BaseProcess.CommitTrans();
                }
                count += jobs.Length;
                lblStatus.Text = "已下载 " + count.ToString() + " 条数据……";
                Application.DoEvents();
            }
            // 负数表示已完成全部下载，下次启动不再下载
            File.WriteAllText(Path.Combine(Application.StartupPath, "DownRecord.dat"), "-1", Encoding.UTF8);
            BaseProcess.Msg("数据下载完成，共 " + count.ToString() + " 条");
            this.DialogResult = DialogResult.OK;
        }
    }
}
