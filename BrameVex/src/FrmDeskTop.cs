/*
 * Runs the main console: the constructor sets up the login context and permissions, and Load picks
 * a layout, fills the screen and, in connected mode, starts the background loops. The context
 * covers online or offline login, the operator's permissions, and whether product-sale mode is on,
 * which depends only on a marker file. Load shows either the brand list (hand tags or rooms) or
 * the recent-bill grid, depending on that mode. In connected mode it starts five loops for upload,
 * download, account refresh, SMS status and job reset. The loops share IsThreadWorking through
 * TryStartWork, so only one of them works at a time, and they update the status bar only through
 * the Invoke helpers. BindBrands is the single refresh point: key shortcuts, buttons, menu items
 * and billing dialogs all end in it, and it also refreshes the statistics.
 */
using System;
using System.Data;
using System.IO;
using System.Text;
using System.Windows.Forms;
using System.Threading;
using System.Drawing;

using Entity;
using DataProcess;
using ControlLibs.NotifyEx;
using PublicEntity;
using BrameVex.Business;
using BrameVex.Member;
using BrameVex.ProductDepot;

namespace BrameVex
{
    /// <summary>
    /// 主控制台
    /// </summary>
    public partial class FrmDeskTop : ControlLibs.BaseForm
    {
        /// <summary>
        /// Set only in Load. It is true when the DownRecord.dat marker is missing or holds a
        /// non-negative number, and it stays true until the full-download dialog returns OK. While
        /// it is true, TryStartWork turns every loop away, so no upload, download or SMS work
        /// happens in this session.
        /// </summary>
        private bool IsNeedStartFullDown;
        /// <summary>
        /// Every background loop in this form takes this flag through TryStartWork before it talks
        /// to the server or the local job tables, and clears it afterwards, so a new loop doing
        /// such work should follow the same pattern.
        /// </summary>
        private bool IsThreadWorking;
        /// <summary>
        /// SmsAccountCheck starts the SendSms loop only while this is false, and SendSms sets it as
        /// its first step. Nothing shown ever sets it back to false.
        /// </summary>
        private bool IsSmsThreadWorking;
        /// <summary>
        /// Guards only the check-and-set in TryStartWork. The loops clear IsThreadWorking later
        /// with a plain write outside this lock.
        /// </summary>
        private readonly object workLock = new object();

        /// <summary>
        /// Checks both flags and sets IsThreadWorking under one lock, so two loops can't both
        /// start work. The caller clears IsThreadWorking when it is done.
        /// </summary>
        private bool TryStartWork()
        {
            lock (workLock)
            {
                // A pending full download blocks work just as another loop holding the flag does.
                // Either way the caller gets false and retries after its own sleep.
                if (IsNeedStartFullDown || IsThreadWorking) return false;
                IsThreadWorking = true;
                return true;
            }
        }

        /// <summary>
        /// A null sai means offline login: the account is then read from the local SoftAccount
        /// table. oi is read in both branches, so it must not be null. The constructor also works
        /// out the operator's permission list, publishes the account ID to BaseProcess, and sets
        /// the bill mode.
        /// </summary>
        public FrmDeskTop(PublicEntity.SoftAccountInfo sai, OperatorInfo oi)
        {
            InitializeComponent();

            //调用异常处理函数
            Application.ThreadException += new ThreadExceptionEventHandler(OnThreadException);
                // Application.ThreadException only sees exceptions on the UI thread. This
                // AppDomain handler is what catches exceptions thrown inside the background loops
                // started in Load, which have no try/catch of their own.
                AppDomain.CurrentDomain.UnhandledException += new UnhandledExceptionEventHandler(UnhandledExceptionFunction);

            //如果是联机模式
            if (sai != null)
            {
                // Both branches set GBL_IsConntectServer to false. Load reads this flag to choose
                // between starting the transfer loops with the online status text and showing the
                // offline status text.
                GBL_IsConntectServer = false;
                GBL_OperatorID = oi.GID;
                GBL_OperatorName = oi.AccountName;
                GBL_SoftAccount = sai;
            }
            else
            {
                // The offline warning is skipped for single-client installs, where offline use is
                // the normal case.
                if (!BaseProcess.IsSingleClient)
                {
                    BaseProcess.Msg("注意：当前为脱机登录，您的任何操作都是不安全的！");
                }
                GBL_OperatorID = oi.GID;
                GBL_OperatorName = oi.AccountName;
                GBL_IsConntectServer = false;
                // Offline, the account comes from the local table instead of the object passed by
                // the login step.
                SoftAccount s = new SoftAccount();
                GBL_SoftAccount = s.GetItem(); 
            }

            //全部权限
            PowerGroup pg = new PowerGroup();
            PowerItem pi = new PowerItem();
            // The empty filter yields the full permission list. It is kept in
            // GBL_OperatorPowerAll, and the admin branch reuses it as is.
            GBL_OperatorPowerAll = pi.GetList("");

            //若为管理员则加载全部权限
            if (GBL_OperatorName == "admin")
            {
                // Admin is recognised only by the exact account name "admin", not by the group.
                GBL_OperatorPower = GBL_OperatorPowerAll;
            }
            else
            {
                // Other operators take the permissions of their group. PowerString is a
                // comma-separated list of permission IDs, which is turned into a quoted SQL-style
                // list for GetList.
                PowerGroupInfo pgi = pg.GetItem(oi.GroupID);
                string powerRight = pgi.PowerString;
                // Empty parts are skipped and the trailing comma is cut off. For example, "12,,7,"
                // splits into "12", "", "7" and "". That builds "'12','7',", which becomes
                // "'12','7'".
                string[] powerRights = powerRight.Split(',');
                string str = "";
                for (int i = 0; i < powerRights.Length; i++)
                {
                    if (powerRights[i] != "")
                    {
                        str = str + "'" + powerRights[i] + "'" + ",";
                    }
                }
                if (str.EndsWith(","))
                    str = str.Substring(0, str.Length - 1);
                PowerItemInfo[] pis = pi.GetList(str);
                GBL_OperatorPower = pis;
            }

            //设置当前的服务器id
            BaseProcess.SoftAccountID = GBL_SoftAccount.ID;

            // Only the presence of BillModule.dat matters; its content is never read. BindBrands,
            // BindBrandStat, Load and the key handler all branch on this flag.
            if (File.Exists(Path.Combine(Application.StartupPath, "BillModule.dat")))
            {
                BaseProcess.IsProductSaleModel = true;
            }
            else
            {
                BaseProcess.IsProductSaleModel = false;
            }           
        }

        //窗体载入
        private void FrmDeskTop_Load(object sender, EventArgs e)
        {
            //确认是否需要强制数据更新
            string downRecordFile = Path.Combine(Application.StartupPath, "DownRecord.dat");
            // Reset first, so that a second run through FlashBillMode works the answer out afresh
            // instead of keeping the old value.
            IsNeedStartFullDown = false;
            if (File.Exists(downRecordFile))
            {
                // The whole file is read as UTF-8 text and then parsed as one number.
                StreamReader sr = new StreamReader(downRecordFile, Encoding.UTF8);
                string line = sr.ReadToEnd();
                sr.Close();
                sr.Dispose();

                long groupid = FuncUtility.Utils.GetLong(line);
                // A non-negative number, such as "0" or "5", asks for a full download. A negative
                // number such as "-1" lets the session skip it. A missing file also forces it.
                if (groupid >= 0)
                {
                    IsNeedStartFullDown = true;
                }
                else
                {
                    IsNeedStartFullDown = false;
                }
            }
            else
            {
                IsNeedStartFullDown = true;
            }

            //数据更新
            if (IsNeedStartFullDown)
            {
                // The dialog is offered only in connected mode, and only an OK result clears the
                // flag. Offline, or after a cancel, the flag stays set. In connected mode that
                // keeps every loop started below idle until Load runs again.
                if (GBL_IsConntectServer)
                {
                    FrmFullDown fd = new FrmFullDown();
                    if (fd.ShowDialog(this) == DialogResult.OK)
                    {
                        IsNeedStartFullDown = false;
                    }
                }
            }

            // On a DropDownList combo, assigning Text selects the item with exactly that text, so
            // these strings must match the designer items. Changing the bill-status and top-item
            // selections raises SelectedIndexChanged, which already calls BindBrands before the
            // explicit call below.
            cboPushType.Text = "正常刷卡";
            cboBillStatus.Text = "所有业务单";
            cboTopItem.Text = "最近50条";

            // 判断是否为商品销售模式
            if (BaseProcess.IsProductSaleModel)
            {
                // In product-sale mode the recent-bill grid takes over the right panel and the
                // brand list is hidden. In brand mode it is the other way round.
                grbLastBill.Visible = true;
                grbLastBill.Dock = DockStyle.Fill;
                grbMain.Visible = false;
                grbStat.Text = "当天营业统计";
            }
            else
            {
                grbMain.Visible = true;
                grbMain.Dock = DockStyle.Fill;
                grbLastBill.Visible = false;
                grbStat.Text = "手牌(包间)状态";
            }
            
            // Called only after the mode flag and the combo selections are in place, because
            // BindBrands branches on the mode and, in sale mode, reads both combos.
            BindBrands();

            //启动数据传输线程
            if (GBL_IsConntectServer)
            {
                slblAccountID.Text = "服务号：" + GBL_SoftAccount.ID;
                slblShopName.Text = "当前店名：" + GBL_SoftAccount.ShopName + "【" + GBL_SoftAccount.GroupLevelName + "】";
                slblOperatorName.Text = "操作员：" + GBL_OperatorName;
                slblSms.Text = "短信平台：脱机";
                slblReport.Text = "通信报告：联机";

                // All five loops are background threads, so they do not keep the process alive
                // once the UI exits. Each loop sleeps briefly at its start: 500 ms, 1 s or 2 s.
                Thread myThread = new Thread(new ThreadStart(DataTransferThread));
                myThread.IsBackground = true;
                myThread.Start();

                Thread myThread3 = new Thread(new ThreadStart(DataTransDownThread));
                myThread3.IsBackground = true;
                myThread3.Start();

                // QueryAccountInfo gets the current account object as its parameter. It keeps
                // sending that same object on every later pass, even after it has replaced
                // GBL_SoftAccount.
                Thread myThread2 = new Thread(new ParameterizedThreadStart(QueryAccountInfo));
                myThread2.IsBackground = true;
                myThread2.Start(GBL_SoftAccount);

                Thread myThread4 = new Thread(new ThreadStart(SmsAccountCheck));
                myThread4.IsBackground = true;
                myThread4.Start();

                Thread myThread5 = new Thread(new ThreadStart(ClearWaitTransferThread));
                myThread5.IsBackground = true;
                myThread5.Start();
            }
            else
            {
                slblAccountID.Text = "服务号：" + GBL_SoftAccount.ID;
                slblShopName.Text = "当前店名：" + GBL_SoftAccount.ShopName + "【脱机】";
                slblOperatorName.Text = "操作员：" + GBL_OperatorName;
                slblSms.Text = "短信平台：脱机";
                slblReport.Text = "通信报告：脱机";
            }

            //公告
            wbNotice.Navigate(BaseProcess.ServerURL.Replace("Process.ashx", "NoticeOffLine.aspx") + "?acc=" + GBL_SoftAccount.ID.ToString() + "&grp=" + GBL_SoftAccount.GroupID.ToString() + "&ver=" + DataProcess.Config.GetVersion());

            //判断当前产品的库存量是否不足
            ProductBalance pb = new ProductBalance();
            // Empty filters count alerts over all products. Any positive count raises a pop-up,
            // and clicking it opens the balance-alert form through NotifyWindowClick.
            long count = pb.CountAlertItem("", "");
            if (count > 0)
            {
                // The title passed here is also the key that NotifyWindowClick compares to choose
                // the action. Keep the two strings identical.
                NotifyWindow notifyWindow = new NotifyWindow(new object(), "库存警报", "仓库中有【" + count .ToString()+ "】条商品库存不足");
                notifyWindow.TitleClicked += new EventHandler(NotifyWindowClick);
                notifyWindow.TextClicked += new EventHandler(NotifyWindowClick);
                notifyWindow.SetDimensions(200, 100);
                notifyWindow.Notify();
            }
        }

        /// <summary>
        /// 静默模式下，自动重置超时的任务项
        /// </summary>
        private void ClearWaitTransferThread()
        {
            // The 500 ms head start lets this loop reset stale jobs before the upload loop, which
            // waits 1 s, asks for its first batch.
            Thread.Sleep(500);
            while (true)
            {
                if (TryStartWork())
                {
                    TransferJobs tj = new TransferJobs();
                    // Runs while holding the shared flag, so no upload batch is being marked or
                    // answered while jobs are reset.
                    tj.ResetJobs();
                    // The flag is released before the 10 s pause, so the other loops can work
                    // during it.
                    IsThreadWorking = false;
                    Thread.Sleep(10000);
                }
            }
        }

        /// <summary>
        /// 向服务器查询下行数据
        /// </summary>
        private void DataTransDownThread()
        {
            // The 2 s delay lets the upload and account loops, which start after 1 s, try for the
            // flag first.
            Thread.Sleep(2000);

            while (true)
            {
                if (TryStartWork())
                {
                    UpdateConnectReport("查询下行数据");

                    //向服务器查询下行数据
                    PublicDataInfo pdi = new PublicDataInfo();
                    pdi.AccountObj = GBL_SoftAccount;
                    // "DownInfo" asks the server for pending down jobs for this account. On
                    // success, pmi.Obj is expected to be an array of TransDownJobsInfo.
                    pdi.Action = "DownInfo";
                    pdi.Obj = "";
                    pdi.Query = "";
                    pdi.Time = DateTime.Now;
                    HttpWebRequestUtils util = new DataProcess.HttpWebRequestUtils();
                    // The call is synchronous and not wrapped in try/catch. An exception here
                    // leaves the loop and reaches the AppDomain handler registered in the
                    // constructor.
                    PublicMessageInfo pmi = util.SentData(pdi);

                    //服务器返回下行数据
                    if (pmi.IsSuccess)
                    {
                        TransDownJobsInfo[] tdjis = (TransDownJobsInfo[])pmi.Obj;
                        if (tdjis.Length > 0)
                        {
                            //数据传输下行
                            TransDownJobs tdj = new TransDownJobs();
                           
                            //执行下行
                            string[] tdjs = tdj.Execute(tdjis);

                            //向服务器回写执行结果
                            PublicDataInfo pdi1 = new PublicDataInfo();
                            pdi1.AccountObj = GBL_SoftAccount;
                            pdi1.Action = "DownInfoBack";
                            pdi1.Obj = tdjs;
                            pdi1.Query = "";
                            pdi1.Time = DateTime.Now;
                            PublicMessageInfo pmi1 = util.SentData(pdi1);

                            //服务器端成功完成接收工作
                            if (pmi1.IsSuccess)
                            {
                                //获取服务器端成功接收到的任务id【为了处理回写返回时的异常】
                                string[] gids = (string[])pmi1.Obj;

                                //开启事务
                                BaseProcess.StartTrans();

                                //根据服务器反回的已经接收，清除本地路由表中的相应任务
                                for (int i = 0; i < gids.Length; i++)
                                {
                                    // All the deletes run inside one transaction, so the
                                    // acknowledged set is removed as a whole.
                                    tdj.Delete(FuncUtility.Utils.GetLong(gids[i]));
                                }

                                //提交事务
                                BaseProcess.CommitTrans();
                            }
                            // This status text and the 1 s pause follow whether or not the
                            // write-back was accepted.
                            UpdateConnectReport("下行数据成功");
                            IsThreadWorking = false;
                            // Only 1 s while there is work, so a backlog drains quickly. Empty or
                            // failed polls below wait 10 s.
                            Thread.Sleep(1000);
                        }
                        else
                        {
                            UpdateConnectReport("暂无下行数据");
                            IsThreadWorking = false;
                            Thread.Sleep(10000);
                        }
                    }
                    else
                    {
                        // A failed request shows the same text as an empty one, so the status bar
                        // does not tell the two apart.
                        UpdateConnectReport("暂无下行数据");
                        IsThreadWorking = false;
                        Thread.Sleep(10000);
                    }
                }
                else
                {
                    Thread.Sleep(1000);
                }
            }
        }

        /// <summary>
        /// 数据传输上行
        /// </summary>
        private void DataTransferThread()
        {
            // Each pass takes the next batch of queued upload jobs, sends it in one request, and
            // records a per-job result.
            Thread.Sleep(1000);

            while (true)
            {
                if (TryStartWork())
                {
                    UpdateConnectReport("查询上行数据");
                    //获取下一个待执行任务
                    TransferJobs tj = new TransferJobs();
                    // An empty array means there is nothing to send; the loop then backs off for
                    // 10 s.
                    TransferJobsInfo[] queryJI = tj.GetNextJobs();
                    //存在上行数据时
                    if (queryJI.Length > 0)
                    {
                        //标识待传输数据为正在执行状态
                        BaseProcess.StartTrans();
                        // The whole batch is marked in progress in one transaction before the
                        // network call. According to its summary, ClearWaitTransferThread resets
                        // such items once they time out.
                        for (int i = 0; i < queryJI.Length; i++)
                        {
                            //将状态设置为执行中
                            tj.SetPrepare(queryJI[i].GID);
                        }
                        BaseProcess.CommitTrans();

                        //向服务器发送数据
                        PublicDataInfo pdi = new PublicDataInfo();
                        pdi.AccountObj = GBL_SoftAccount;
                        pdi.Action = "UploadInfo";
                        pdi.Obj = queryJI;
                        pdi.Query = "";
                        pdi.Time = DateTime.Now;
                        HttpWebRequestUtils util = new DataProcess.HttpWebRequestUtils();
                        // The whole batch goes in a single "UploadInfo" request, with the account
                        // object attached.
                        PublicMessageInfo pmi = util.SentData(pdi);

                        //上行数据成功执行
                        if (pmi.IsSuccess)
                        {
                            //获取上行数据的返回结果
                            string[] results = (string[])pmi.Obj;

                            //开启事务
                            BaseProcess.StartTrans();
                            //循环处理
                            for (int i = 0; i < results.Length; i++)
                            {
                                // Each result has the form "gid:code". Only code 1 counts as
                                // success; any other code marks the job failed. For example,
                                // "1024:1" calls SetSuccess(1024) and "1025:0" calls
                                // SetFailed(1025). A result without ':' has no second part, and
                                // the indexing throws.
                                string result = results[i];
                                string[] results_one = result.Split(':');
                                long gid = FuncUtility.Utils.GetLong(results_one[0]);
                                int req = FuncUtility.Utils.GetInt(results_one[1]);
                                //成功
                                if (req == 1)
                                {
                                    tj.SetSuccess(gid);
                                }
                                else//失败
                                {
                                    tj.SetFailed(gid);
                                }
                            }
                            //提交事务
                            BaseProcess.CommitTrans();
                            UpdateConnectReport("上行数据成功");
                        }
                        else
                        {
                            // On a failed request the jobs are neither set to success nor to
                            // failure, so they stay marked in progress.
                            UpdateConnectReport("上行数据失败，原因：" + pmi.Title);
                        }

                        IsThreadWorking = false;
                        Thread.Sleep(1000);
                    }
                    else
                    {
                        UpdateConnectReport("暂无上行数据");
                        IsThreadWorking = false;
                        Thread.Sleep(10000);
                    }
                }
                else
                {
                    Thread.Sleep(1000);
                }
            }
        }

        /// <summary>
        /// 检查短信平台状态
        /// </summary>
        private void SmsAccountCheck()
        {
            // Runs every 60 s once it gets the flag. It checks the SMS account stored locally
            // against the server and publishes the result through GBL_SmsAccount and
            // GBL_IsSmsConnected, which SendSms reads.
            Thread.Sleep(1000);
            while (true)
            {
                if (TryStartWork())
                {
                    SmsAccount sa = new SmsAccount();
                    SmsAccountInfo sai = sa.GetItem();
                    // No stored account name means SMS is off: the status shows offline and the
                    // globals are cleared without any request.
                    if ((sai.AccountName != null) && (sai.AccountName != ""))
                    {
                        UpdateSmsReport("查询短信账户信息");
                        PublicSmsAccountInfo psai = new PublicSmsAccountInfo();
                        psai.AccountName = sai.AccountName;
                        psai.AccountPass = sai.AccountPass;
                        
                        PublicDataInfo pdi = new PublicDataInfo();
                        pdi.AccountObj = GBL_SoftAccount;
                        pdi.Action = "SmsAccountCheck";
                        pdi.Obj = psai;
                        pdi.Query = "";
                        pdi.Time = DateTime.Now;
                        HttpWebRequestUtils util = new DataProcess.HttpWebRequestUtils();
                        PublicMessageInfo pmi = util.SentData(pdi);

                        if (pmi.IsSuccess)
                        {
                            // The returned account object replaces the global one. SendSms copies
                            // this object and its ID into every message it sends.
                            GBL_SmsAccount = (PublicSmsAccountInfo)pmi.Obj;
                            GBL_IsSmsConnected = true;
                            UpdateSmsReport("联机");
                            // The sender loop is started only once. After that, losing and
                            // regaining the connection just toggles GBL_IsSmsConnected.
                            if (IsSmsThreadWorking == false)
                            {
                                Thread myThread6 = new Thread(new ThreadStart(SendSms));
                                myThread6.IsBackground = true;
                                myThread6.Start();
                            }
                        }
                        else
                        {
                            GBL_SmsAccount = null;
                            GBL_IsSmsConnected = false;
                            UpdateSmsReport(pmi.Title);
                        }
                    }
                    else
                    {
                        UpdateSmsReport("脱机");
                        GBL_SmsAccount = null;
                        GBL_IsSmsConnected = false;
                    }

                    IsThreadWorking = false;
                    // Released before the long pause, so the other loops get the flag for the next
                    // minute.
                    Thread.Sleep(60000);
                }
                else
                {
                    Thread.Sleep(1000);
                }
            }
        }

        /// <summary>
        /// Sends queued SMS one at a time while GBL_IsSmsConnected is true. Each message moves
        /// through status 1 while being sent, then to 2 on success or back to 0 on failure.
        /// </summary>
        private void SendSms()
        {
            // Set before the first sleep, so the next SmsAccountCheck pass sees the loop as
            // running.
            IsSmsThreadWorking = true;
            Thread.Sleep(1000);
            while (true)
            {
                if (TryStartWork())
                {
                    //当前短信平台可用
                    if (GBL_IsSmsConnected)
                    {
                        SmsContent sc = new SmsContent();
                        // An empty or null GID means the local queue is empty.
                        SmsContentInfo sci = sc.GetNextItem();
                        if ((sci.GID != null) && (sci.GID != ""))
                        {
                            // The message is sent only if it could be moved to status 1 first. If
                            // the status change fails, the send is skipped and only a report is
                            // shown.
                            if (sc.SetStatus(sci.GID, 1))
                            {
                                PublicSmsContentInfo psci = new PublicSmsContentInfo();
                                psci.Account = GBL_SmsAccount;
                                psci.AccountID = GBL_SmsAccount.ID;
                                psci.SendType = sci.SendType;
                                psci.SmsContent = sci.SmsContent;
                                psci.TargetNumber = sci.TargetNumber;

                                PublicDataInfo pdi = new PublicDataInfo();
                                pdi.AccountObj = GBL_SoftAccount;
                                pdi.Action = "SmsSend";
                                pdi.Obj = psci;
                                pdi.Query = "";
                                pdi.Time = DateTime.Now;
                                HttpWebRequestUtils util = new DataProcess.HttpWebRequestUtils();
                                PublicMessageInfo pmi = util.SentData(pdi);

                                if (pmi.IsSuccess)
                                {
                                    // A failed send sets status 0 so the message is picked up
                                    // again, after a 10 s wait that keeps a broken platform from
                                    // being hit in a tight loop.
                                    sc.SetStatus(sci.GID, 2);
                                    UpdateSmsReport("发送短信至【" + psci.TargetNumber + "】成功");
                                    Thread.Sleep(500);
                                }
                                else
                                {
                                    sc.SetStatus(sci.GID, 0);
                                    UpdateSmsReport("发送短信失败，原因：" + pmi.Title);
                                    Thread.Sleep(10000);
                                }
                                
                            }
                            else
                            {
                                UpdateSmsReport("短信状态变更异常");
                            }
                        }
                        else
                        {
                            UpdateSmsReport("暂无短信");
                            Thread.Sleep(10000);
                        }
                    }
                    else//当前短信平台不可用
                    {
                        // Each of the sleeps in this loop comes before IsThreadWorking is cleared,
                        // so the other loops stay blocked while SendSms waits.
                        Thread.Sleep(10000);
                    }
                    IsThreadWorking = false;
                }
            }
        }

        /// <summary>
        /// 查询账户信息
        /// </summary>
        private void QueryAccountInfo(object obj)
        {
            // Every 30 s it refreshes the account from the server, and with it the list of
            // accounts returned with it.
            Thread.Sleep(1000);
            while (true)
            {
                if (TryStartWork())
                {
                    UpdateConnectReport("开始查询账户信息...");
                    PublicDataInfo pdi = new PublicDataInfo();
                    // This is always the object given at thread start, not the current
                    // GBL_SoftAccount.
                    PublicEntity.SoftAccountInfo sai = (PublicEntity.SoftAccountInfo)obj;
                    pdi.AccountObj = sai;
                    pdi.Action = "QueryAccountInfo";
                    pdi.Obj = sai;
                    pdi.Query = "";
                    pdi.Time = DateTime.Now;
                    HttpWebRequestUtils util = new DataProcess.HttpWebRequestUtils();
                    PublicMessageInfo pmi = util.SentData(pdi);

                    if (pmi.IsSuccess)
                    {
                        UpdateConnectReport("联机");

                        // The server returns an array of accounts. The one with the same ID
                        // replaces GBL_SoftAccount, so later requests from every loop send the
                        // refreshed object.
                        GBL_Subbranch = (PublicEntity.SoftAccountInfo[])pmi.Obj;
                        for (int i = 0; i < GBL_Subbranch.Length; i++)
                        {
                            if (GBL_Subbranch[i].ID == GBL_SoftAccount.ID)
                            {
                                GBL_SoftAccount = GBL_Subbranch[i];
                            }
                        }

                        #region 标示零售模式
                        // More than one returned account creates Subbranch.dat, holding the count
                        // as text. The file is written only when it is missing, so a later change
                        // in the count does not rewrite it. With one account or none the file is
                        // deleted.
                        if (GBL_Subbranch.Length > 1)
                        {
                            if (!File.Exists(Path.Combine(Application.StartupPath, "Subbranch.dat")))
                            {
                                FileStream fs = new FileStream(Path.Combine(Application.StartupPath, "Subbranch.dat"), FileMode.OpenOrCreate, FileAccess.ReadWrite);
                                byte[] buffer = Encoding.UTF8.GetBytes(GBL_Subbranch.Length.ToString());
                                fs.Write(buffer, 0, buffer.Length);
                                fs.Close();
                                fs.Dispose();
                            }
                        }
                        else
                        {
                            if (File.Exists(Path.Combine(Application.StartupPath, "Subbranch.dat")))
                            {
                                File.Delete(Path.Combine(Application.StartupPath, "Subbranch.dat"));
                            }
                        }
                        #endregion
                    }
                    else
                    {
                        UpdateConnectReport(pmi.Title);
                    }

                    IsThreadWorking = false;
                    Thread.Sleep(30000);
                }
                else
                {
                    Thread.Sleep(1000);
                }
            }
        }

        private delegate void UpdateConnectReportCallBack(string report);
        /// <summary>
        /// May be called from any loop. Off the UI thread it re-enters itself through a synchronous
        /// Invoke, so the caller blocks until the UI thread has set the label. The prefix written
        /// here replaces the one set in Load.
        /// </summary>
        private void UpdateConnectReport(string report)
        {
            if (this.InvokeRequired)
            {
                UpdateConnectReportCallBack ur = new UpdateConnectReportCallBack(UpdateConnectReport);
                this.Invoke(ur, new object[] { report });
            }
            else
            {
                slblReport.Text = "通信状态：" + report;
            }
        }
        private delegate void UpdateSmsReportCallBack(string report);
        /// <summary>
        /// Same marshalling pattern as UpdateConnectReport, but for the SMS label.
        /// </summary>
        private void UpdateSmsReport(string report)
        {
            if (this.InvokeRequired)
            {
                UpdateSmsReportCallBack ur = new UpdateSmsReportCallBack(UpdateSmsReport);
                this.Invoke(ur, new object[] { report });
            }
            else
            {
                slblSms.Text = "短信平台：" + report;
            }
        }

        /// <summary>
        /// 异常处理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="args"></param>
        private void OnThreadException(object sender, ThreadExceptionEventArgs args)
        {
            // Shows the error form with the account ID and then exits the application. The empty
            // catch keeps a failure inside the handler itself, for example a null GBL_SoftAccount,
            // from raising a new exception.
            try
            {
                Exception e = args.Exception;
                FrmSystemError fse = new FrmSystemError(e, GBL_SoftAccount.ID);
                fse.ShowDialog();
                Application.Exit();
            }
            catch { }
        }
        private void UnhandledExceptionFunction(object sender, UnhandledExceptionEventArgs args)
        {
            try
            {
                // The cast throws if the thrown object is not an Exception. That is swallowed by
                // the catch, and then no error form appears.
                Exception e = (Exception)args.ExceptionObject;
                FrmSystemError fse = new FrmSystemError(e, GBL_SoftAccount.ID);
                fse.ShowDialog();
                Application.Exit();
            }
            catch { }
        }
        private void FrmDeskTop_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Every close request is cancelled, including a user clicking the close box, so this
            // form cannot be closed through the normal close path.
            e.Cancel = true;
        }

        /// <summary>
        /// The lblStat labels hold captions and the lblBrand labels hold values. Brand mode shows
        /// total and free brand counts. Sale mode shows today's checked-out bill count and fee.
        /// </summary>
        private void BindBrandStat()
        {
            if (BaseProcess.IsProductSaleModel == false)
            {
                Brand b = new Brand();
                long allCount = b.GetAllCount();
                long freeCount = b.GetEmptyCount();
                lblStatCount.Text = "手牌总数：";
                lblStatRest.Text = "空闲手牌";
                lblBrandCount.Text = allCount.ToString() + "个";
                lblBrandRest.Text = freeCount.ToString() + "个";
            }
            else
            {
                BillMain bm = new BillMain();
                long allBill = bm.GetTodayCheckedOutBillCount();
                double allAmount = bm.GetTodayCheckedOutBillFee();
                lblStatCount.Text = "营业总额：";
                lblStatRest.Text = "开单总数：";
                if (GBL_OperatorName == "admin")
                {
                    // The revenue figure is formatted as currency with GBL_NFI, and only the admin
                    // account sees it. Everyone else sees a placeholder.
                    lblBrandCount.Text = allAmount.ToString("C", GBL_NFI);
                }
                else
                {
                    lblBrandCount.Text = "隐藏";
                }
                lblBrandRest.Text = allBill.ToString() + "个";
            }
        }

        /// <summary>
        /// In brand mode it rebuilds the list view from scratch. In sale mode it reloads the
        /// recent-bill grid from the two combos. Both modes then refresh the statistics. It is
        /// public, and each dialog or menu action in this form calls it to redraw.
        /// </summary>
        public void BindBrands()
        {
            if (BaseProcess.IsProductSaleModel == false)
            {
                lstvRoom.Clear();
                BrandType bt = new BrandType();
                Brand b = new Brand();
                // System brands are the member-channel entries. They get their own group ahead of
                // the per-type groups, and their item name uses the same BrandItem_ prefix.
                BrandInfo[] bis_s = b.GetSysList();
                BrandTypeInfo[] btis = bt.GetList();
                if (bis_s.Length > 0)
                {
                    ListViewGroup lvg_s = new ListViewGroup();
                    lvg_s.Header = "会员通道";
                    lvg_s.HeaderAlignment = HorizontalAlignment.Left;
                    lvg_s.Name = "BrandType_";
                    lstvRoom.Groups.Add(lvg_s);// 分组先加入列表再加项（Mono 对未加入列表的分组排版时除零）
                    for (int i = 0; i < bis_s.Length; i++)
                    {
                        ListViewItem lvi_one = new ListViewItem();
                        lvi_one.Group = lvg_s;
                        lvi_one.Text = bis_s[i].BrandName;
                        lvi_one.Name = "BrandItem_" + bis_s[i].GID;
                        lvi_one.ForeColor = Color.Red;
                        // Index 3 is the member_s image among the designer's image keys, so system
                        // brands always show the occupied-style member icon.
                        lvi_one.ImageIndex = 3;
                        lstvRoom.Items.Add(lvi_one);
                    }
                }
                // One group per brand type, and one query per type for its brands.
                for (int i = 0; i < btis.Length; i++)
                {
                    ListViewGroup lvg = new ListViewGroup();
                    lvg.Header = btis[i].TypeName;
                    lvg.HeaderAlignment = HorizontalAlignment.Left;
                    lvg.Name = "BrandType_" + btis[i].GID;
                    lstvRoom.Groups.Add(lvg);
                    BrandInfo[] bis = b.GetList(btis[i].GID);
                    for (int j = 0; j < bis.Length; j++)
                    {
                        ListViewItem lvi_one = new ListViewItem();
                        lvi_one.Group = lvg;
                        lvi_one.Text = bis[j].BrandName;
                        // The handlers below strip the BrandItem_ prefix from this name to get
                        // back the brand GID.
                        lvi_one.Name = "BrandItem_" + bis[j].GID;
                        //空闲
                        if (bis[j].BillID == "")
                        {
                            lvi_one.ForeColor = Color.Blue;
                            lvi_one.ImageIndex = bis[j].Gender;
                        }
                        else
                        {
                            lvi_one.ForeColor = Color.Red;
                            lvi_one.ImageIndex = bis[j].Gender + 3;
                        }
                        lstvRoom.Items.Add(lvi_one);
                    }
                }
                lstvRoom.Focus();
            }
            else
            {
                // 重新加载最近业务单号
                dgvLastBill.Rows.Clear();
                // The combo texts are passed to GetLast as they are, together with the account ID,
                // so the exact item strings in the designer are part of the query contract.
                string status = cboBillStatus.Text;
                string topItem = cboTopItem.Text;
                BillMain bm = new BillMain();
                BillMainInfo[] bmis = bm.GetLast(status, topItem, BaseProcess.SoftAccountID);

                for (int i = 0; i < bmis.Length; i++)
                {
                    // The values must follow the designer's column order: BillID, MemberID,
                    // BillCode, ShouldPay, MemberName, InputTime, StatusName. The selection
                    // handlers read BillID, MemberID and StatusName back by name.
                    dgvLastBill.Rows.Add(bmis[i].GID, bmis[i].MemberID, bmis[i].BillCode,
                       bmis[i].ShouldPay.ToString("C", GBL_NFI), bmis[i].MemberName, bmis[i].CreateTime,
                       bmis[i].StatusName);
                }
            }

            BindBrandStat();
        }

        /// <summary>
        /// Dispatches by the pop-up's title text. The upgrade pop-up carries an object array with
        /// the upgrade rule first and the member second, as built in the Enter-key path. The
        /// birthday branch does nothing.
        /// </summary>
        private void NotifyWindowClick(object sender, EventArgs e)
        {
            ControlLibs.NotifyEx.NotifyWindow notifyWindow = (ControlLibs.NotifyEx.NotifyWindow)sender;
            object notifyData = notifyWindow.NotifyData;
            string notifyTitile = notifyWindow.Title;
            //会员晋级
            if (notifyTitile == "会员晋级")
            {
                object[] objs = (object[])notifyData;
                MemberInfo mi = (MemberInfo)objs[1];
                PloyUpdateGradeInfo pugi = (PloyUpdateGradeInfo)objs[0];
                FrmMemberUpgradeOP frm = new FrmMemberUpgradeOP(mi, pugi);
                frm.ShowDialog(this);
            }
            //会员生日
            if (notifyTitile == "会员生日")
            {

            }
            //库存警报
            if (notifyTitile == "库存警报")
            {
                FrmBalanceAlert frm = new FrmBalanceAlert();
                frm.ShowDialog(this);
            }
        }

        // 桌面快捷键处理
        private void FrmDeskTop_KeyDown(object sender, KeyEventArgs e)
        {
            // The designer sets KeyPreview, so these keys reach the form before the focused
            // control does.
            switch ((Keys)e.KeyCode)
            {
                // 回车直接启动刷卡程序
                case Keys.Return:
                    string typeName = cboPushType.Text;
                    string cardNumber = FuncUtility.Utils.SafeString(txtCardPush.Text);
                    // The box is cleared before the lookup, so the next swipe always starts empty,
                    // even if this one fails.
                    txtCardPush.Text = "";
                    if (cardNumber == null || cardNumber == "")
                    {
                        txtCardPush.Focus();
                        return;
                    }

                    MemberInfo meminfo;

                    DataProcess.Member m = new DataProcess.Member();
                    meminfo = null;
                    // cboPushType must hold one of its three texts; Load selects the normal-swipe
                    // one. A normal swipe is converted with GetHexCode before the card-code
                    // lookup. The other two modes look up the raw text.
                    if (typeName == "正常刷卡")
                    {
                        meminfo = m.GetItemByCardCode(FuncUtility.Utils.GetHexCode(cardNumber));
                    }
                    if (typeName == "会员卡号")
                    {
                        meminfo = m.GetItemByCardNumber(cardNumber);
                    }
                    if (typeName == "手机号码")
                    {
                        meminfo = m.GetItemByMobile(cardNumber);
                    }
                    // A member counts as found only when MemberName is non-empty; the lookup
                    // result object itself is used as is. Reported loss, cancellation and expiry
                    // are checked in that order, and the first match stops billing.
                    if ((meminfo.MemberName != null) && (meminfo.MemberName != ""))
                    {
                        if (meminfo.Status == "挂失")
                        {
                            BaseProcess.Msg("此会员已挂失，不允许开单");
                            return;
                        }
                        if (meminfo.Status == "注销")
                        {
                            BaseProcess.Msg("此会员已注销，不允许开单");
                            return;
                        }
                        if (meminfo.ExpireTime < DateTime.Now)
                        {
                            BaseProcess.Msg("此会员已经于【" + meminfo.ExpireTime.ToString() + "】过期，不允许开单");
                            return;
                        }
                        //加载业务单
                        BillMain bm = new BillMain();
                        //若当前会员存在未完成的单据
                        BillMainInfo bmi = bm.GetMemberUnCheckOutItem(meminfo.GID);
                        // An empty bill code means the member has no unfinished bill, so a new one
                        // is started.
                        if (bmi.BillCode == "" || bmi.BillCode == null)//不存在 
                        {
                            //启动一个新的单据
                            Brand br = new Brand();

                            if (BaseProcess.IsProductSaleModel == false)
                            {
                                // In brand mode a new member bill takes a reserved system brand.
                                // An empty GID means none are left.
                                BrandInfo bi_s = br.GetSysItem();
                                if (bi_s.GID != "" && bi_s.GID != null)
                                {
                                    FrmBillingQuick frm = new FrmBillingQuick(bi_s, meminfo.GID);
                                    if (frm.ShowDialog(this) == DialogResult.OK)
                                    {
                                        BindBrands();
                                    }
                                }
                                else
                                {
                                    BaseProcess.Msg("系统预留手牌不足");
                                }
                            }
                            else
                            {
                                // In sale mode, a BrandInfo with empty GID and empty BillID tells
                                // the sale form to create a new bill for this member.
                                BrandInfo bi = new BrandInfo();
                                bi.BillID = "";
                                bi.GID = "";
                                FrmBillingProductSale frm = new FrmBillingProductSale(bi, meminfo.GID);
                                frm.ShowDialog(this);
                                BindBrands();
                            }
                        }
                        else//存在当前会员的单据
                        {
                            Brand br = new Brand();

                            if (BaseProcess.IsProductSaleModel == false)
                            {
                                // An open bill is reopened on the brand that holds it. If no brand
                                // holds it, a free system brand is taken instead, as for a new
                                // bill.
                                BrandInfo bi_s = br.GetItemByBillID(bmi.GID);
                                if (bi_s.GID == "" || bi_s.GID == null)
                                {
                                    bi_s = br.GetSysItem();
                                    if (bi_s.GID != "" && bi_s.GID != null)
                                    {
                                        FrmBillingQuick frm = new FrmBillingQuick(bi_s, meminfo.GID);
                                        if (frm.ShowDialog(this) == DialogResult.OK)
                                        {
                                            BindBrands();
                                        }
                                    }
                                    else
                                    {
                                        BaseProcess.Msg("系统预留手牌不足");
                                    }
                                }
                                else
                                {
                                    FrmBillingQuick frm = new FrmBillingQuick(bi_s, meminfo.GID);
                                    if (frm.ShowDialog(this) == DialogResult.OK)
                                    {
                                        BindBrands();
                                    }
                                }
                            }
                            else
                            {
                                BrandInfo bi = new BrandInfo();
                                // In sale mode the open bill is passed through BillID, with an
                                // empty brand GID.
                                bi.BillID = bmi.GID;
                                bi.GID = "";
                                FrmBillingProductSale frm = new FrmBillingProductSale(bi, meminfo.GID);
                                frm.ShowDialog(this);
                                BindBrands();
                            }
                        }
                        
                        // 判断会员是否可以晋级
                        PloyUpdateGrade pug = new PloyUpdateGrade();
                        // The upgrade check runs after any billing dialog has closed, whatever its
                        // result. A non-null rule raises a pop-up that NotifyWindowClick later
                        // turns into the upgrade form.
                        PloyUpdateGradeInfo upgradeItem = pug.IsMemberCanUpgrade(meminfo);
                        if (upgradeItem != null)
                        {
                            object[] o = new object[] { upgradeItem, meminfo };
                            NotifyWindow notifyWindow = new NotifyWindow(o, "会员晋级", "会员【" + meminfo.MemberName + "(" + meminfo.CardNumber + ")】可晋级");
                            notifyWindow.TitleClicked += new EventHandler(NotifyWindowClick);
                            notifyWindow.TextClicked += new EventHandler(NotifyWindowClick);
                            notifyWindow.SetDimensions(200, 100);
                            notifyWindow.Notify();
                        }
                    }
                    else
                    {
                        txtCardPush.Focus();
                        BaseProcess.Msg("检索不到会员");
                    }
                    break;
                // F1刷卡
                case Keys.F1:
                    txtCardPush.Focus();
                    break;
                // F11修改
                case Keys.F11:
                    // The shortcuts call the button handlers directly with null arguments, which
                    // those handlers never read. They act on the recent-bill grid even when brand
                    // mode hides it.
                    btnModifyBill_Click(null, null);
                    break;
                // F12快速开单
                case Keys.F12:
                    btnCreateBill_Click(null, null);
                    break;
                // Home键直接启动收银机
                case Keys.Home:
                    OpenCashBox();
                    break;
                // Del删除业务单
                case Keys.Delete:
                    btnDeleteBill_Click(null, null);
                    break;
            }
        }

        /// <summary>
        /// 打开钱箱
        /// </summary>
        private void OpenCashBox()
        {
            // The cash drawer is opened through the configured printer only. With no printer name
            // set, the key does nothing.
            SoftConfig sc = new SoftConfig();
            SoftConfigInfo sci = sc.GetItem();
            if (sci.PrinterName != null && sci.PrinterName != "")
            {
                FuncUtility.CashDrawer.Open(sci.PrinterName);
            }
        }

        // 新建业务单
        private void btnCreateBill_Click(object sender, EventArgs e)
        {
            // Empty GID and BillID, with no member, start a blank new bill. The desk is refreshed
            // whatever the dialog returns.
            BrandInfo b = new BrandInfo();
            b.GID = "";
            b.BillID = "";

            FrmBillingProductSale add = new FrmBillingProductSale(b, "");
            add.ShowDialog(this);
            BindBrands();
        }

        // 修改业务单
        private void btnModifyBill_Click(object sender, EventArgs e)
        {
            // 获取选中的业务单ID
            object bid = BaseProcess.FindKeyValueFormGridSingle(dgvLastBill, "BillID");
            // A null bill ID is treated as no row selected. A missing member ID becomes an empty
            // string, so the form gets a bill with no member.
            object mid = BaseProcess.FindKeyValueFormGridSingle(dgvLastBill, "MemberID");

            // 判断是否存在选中单据
            if (bid != null)
            {
                string billid = bid.ToString();
                string memberid = (mid == null ? "" : mid.ToString());
                if (billid != "")
                {
                    BrandInfo b = new BrandInfo();
                    b.GID = "";
                    b.BillID = billid;
                    FrmBillingProductSale mody = new FrmBillingProductSale(b, memberid);
                    mody.ShowDialog(this);
                    BindBrands();
                }
            }
        }

        // 删除业务单
        private void btnDeleteBill_Click(object sender, EventArgs e)
        {
            // 获取选中的业务单ID
            object bid = BaseProcess.FindKeyValueFormGridSingle(dgvLastBill, "BillID");
            if (bid != null)
            {
                string billid = bid.ToString();
                if (billid != "")
                {
                    if (BaseProcess.Confirm("确认删除业务单吗？"))
                    {
                        bool delcode = false;
                        // 删除单据
                        BillMain bmb = new BillMain();
                        BillMainInfo bmif= bmb.GetItem(billid);
                        // Status 1 marks a checked-out bill. Those bills are refused here and have
                        // to be reversed elsewhere.
                        if (bmif.Status == 1)
                        {
                            BaseProcess.Msg("已经结账业务单请在“营业单据”中撤销结账");
                            return;
                        }

                        //删除项目项目
                        BillItem bi = new BillItem();
                        BillProductSell bps = new BillProductSell();
                        BillProjectServer bpsv = new BillProjectServer();
                        
                        // 开启事务
                        BaseProcess.StartTrans();
                        // The header is deleted first; only if that reports success are the item,
                        // product and server rows for the bill removed. Any exception is swallowed
                        // and leaves delcode false, which leads to the rollback below.
                        try
                        {
                            if (bmb.Delete(billid))
                            {
                                bi.DeleteByBillID(billid);
                                bps.DeleteByBillID(billid);
                                bpsv.DeleteByBillID(billid);
                                delcode = true;
                            }
                        }
                        catch { }
                        // 判断数据操作是否成功
                        if (delcode)
                        {
                            BaseProcess.CommitTrans();
                            BaseProcess.Msg("撤销成功");
                        }
                        else
                        {
                            BaseProcess.RollBackTrans();
                            BaseProcess.Msg("撤销失败，可能业务单已经结账");
                        }
                        BindBrands();
                    }
                }
            }
        }

        // 切换显示的单据状态时重新载入业务单
        private void cboBillStatus_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Changing either combo reloads the grid with the new filter. This also happens during
            // Load, when the default texts are assigned.
            BindBrands();
        }

        private void cboTopItem_SelectedIndexChanged(object sender, EventArgs e)
        {
            BindBrands();
        }

        private void dgvLastBill_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // Does the same as the modify button, but only while that button is enabled.
            if (btnModifyBill.Enabled)
            {
                // 获取选中的业务单ID
                object bid = BaseProcess.FindKeyValueFormGridSingle(dgvLastBill, "BillID");
                object mid = BaseProcess.FindKeyValueFormGridSingle(dgvLastBill, "MemberID");

                // 判断是否存在选中单据
                if (bid != null)
                {
                    string billid = bid.ToString();
                    string memberid = (mid == null ? "" : mid.ToString());
                    if (billid != "")
                    {
                        BrandInfo b = new BrandInfo();
                        b.GID = "";
                        b.BillID = billid;
                        FrmBillingProductSale mody = new FrmBillingProductSale(b, memberid);
                        mody.ShowDialog(this);
                        BindBrands();
                    }
                }
            }
        }

        private void lstvRoom_DoubleClick(object sender, EventArgs e)
        {
            //只允许选择一项
            if (lstvRoom.SelectedItems.Count != 1)
            {
                return;
            }
            ListViewItem lvi = lstvRoom.SelectedItems[0];

            // The selected item's name, minus its prefix, is the brand GID, and it is looked up
            // again so the action uses current data.
            string selectedGID = FuncUtility.Utils.SafeString(lvi.Name.Replace("BrandItem_", ""));

            Brand b = new Brand();
            BrandInfo bi = b.GetItem(selectedGID);
            // The brand may have been removed since the list was drawn. In that case the list is
            // rebuilt before the message is shown.
            if ((bi.GID == null) || (bi.GID == ""))
            {
                this.BindBrands();
                BaseProcess.Msg("手牌已经不存在！");
                return;
            }
            //会员通道 且 有单据才进入单据窗体，否则直接进入快速开单窗体
            if(bi.IsSys ==1)
            {
                // A system brand opens only when it holds a bill with a code, and the bill's
                // member is passed on. Otherwise the double-click does nothing.
                BillMain bm = new BillMain();
                BillMainInfo bmi = bm.GetItem(bi.BillID);
                if (bmi.BillCode != null && bmi.BillCode != "")
                {
                    if (BaseProcess.IsProductSaleModel == false)
                    {
                        FrmBillingQuick add = new FrmBillingQuick(bi, bmi.MemberID);
                        if (add.ShowDialog(this) == DialogResult.OK)
                        {
                            BindBrands();
                            return;
                        }
                    }
                    else
                    {
                        FrmBillingProductSale add = new FrmBillingProductSale(bi, bmi.MemberID);
                        if (add.ShowDialog(this) == DialogResult.OK)
                        {
                            BindBrands();
                            return;
                        }
                    }
                }
            }
            else
            {
                if (BaseProcess.IsProductSaleModel == false)
                {
                    // Ordinary brands open the billing form with no member. The list is redrawn
                    // only when the dialog returns OK.
                    FrmBillingQuick add = new FrmBillingQuick(bi,"");
                    if (add.ShowDialog(this) == DialogResult.OK)
                    {              
                        BindBrands();
                        return;
                    }
                }
                else
                {
                    FrmBillingProductSale add = new FrmBillingProductSale(bi, "");
                    if (add.ShowDialog(this) == DialogResult.OK)
                    {
                        BindBrands();
                    }
                }
            }
        }

        private void lstvRoom_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Fills the details grid with the items of the selected brand's bill. With no
            // selection, no bill, or no items, the columns are cleared instead.
            if (lstvRoom.SelectedItems.Count > 0)
            {
                ListViewItem lvi = lstvRoom.SelectedItems[0];
                string selectedGID = FuncUtility.Utils.SafeString(lvi.Name.Replace("BrandItem_", ""));
                Brand b = new Brand();
                BrandInfo bi = b.GetItem(selectedGID);
                if ((bi.GID != null) && (bi.GID != "") && (bi.BillID != ""))
                {
                    BillItem bitem = new BillItem();
                    BillItemInfo[] bis = bitem.GetList(bi.BillID);
                    if (bis.Length > 0)
                    {
                        DataSet ds = BaseProcess.GetDataSet(bis);
                        // Same column layout as the one used for the recent-bill selection.
                        string[] columns = { "GID:GID:100", "TypeName:类型:50", "ItemName:项目名称:150", "OrignFee:单价:50", "UsageAmt:数量:50", "Discount:折扣率:60", "DeductFee:折后单价:60", "TotalFee:合计金额:60", "CreateTime:开单时间:100" };
                        BaseProcess.FillDataGridViewNoSort(dgvDetails, "GID", columns, ds);
                    }
                    else
                    {
                        dgvDetails.Columns.Clear();
                    }
                }
                else
                {
                    dgvDetails.Columns.Clear();
                }
            }
            else
            {
                dgvDetails.Columns.Clear();
            }
        }

        private void BillCheckOutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            //只允许选择一项
            if (lstvRoom.SelectedItems.Count != 1)
            {
                return;
            }
            ListViewItem lvi = lstvRoom.SelectedItems[0];

            string selectedGID = FuncUtility.Utils.SafeString(lvi.Name.Replace("BrandItem_", ""));

            Brand b = new Brand();
            BrandInfo bi = b.GetItem(selectedGID);
            if ((bi.GID == null) || (bi.GID == ""))
            {
                this.BindBrands();
                BaseProcess.Msg("手牌已经不存在！");
                return;
            }
            // Checkout is opened for the brand's current bill ID, and the list is redrawn only on
            // OK.
            FrmBillCheckOut frm = new FrmBillCheckOut(bi.BillID);
            if (frm.ShowDialog(this) == DialogResult.OK)
            {
                BindBrands();
            }
        }

        private void BillDeleteFToolStripMenuItem_Click(object sender, EventArgs e)
        {
            //只允许选择一项
            if (lstvRoom.SelectedItems.Count != 1)
            {
                return;
            }
            ListViewItem lvi = lstvRoom.SelectedItems[0];

            string selectedGID = FuncUtility.Utils.SafeString(lvi.Name.Replace("BrandItem_", ""));

            Brand b = new Brand();
            BrandInfo bi = b.GetItem(selectedGID);
            if ((bi.GID == null) || (bi.GID == ""))
            {
                this.BindBrands();
                BaseProcess.Msg("手牌已经不存在！");
                return;
            }

            // Confirmation comes before the check for an active bill, so a free brand still asks
            // first and then reports that no bill was found.
            if (BaseProcess.Confirm("确认撤销单据吗？"))
            {
                // 判断当前手牌是否存在活动单据
                if (bi.BillID != null && bi.BillID != "")
                {
                    // 删除单据 结账 和 撤销
                    bool delcode = false;

                    BillMain bm = new BillMain();
                    BillItem bitem = new BillItem();
                    BillProductSell bps = new BillProductSell();
                    BillProjectServer bsp = new BillProjectServer();
                    // 开启事务
                    BaseProcess.StartTrans();
                    try
                    {
                        // 服务员工复位为空闲
                        foreach (BillProjectServerInfo s in bsp.GetList(bi.BillID)) new Running().SetStatus(s.StaffID, 0);
                        if (bm.Delete(bi.BillID))
                        {
                            bitem.DeleteByBillID(bi.BillID);
                            bps.DeleteByBillID(bi.BillID);
                            bsp.DeleteByBillID(bi.BillID);
                            // 将计时牌的BillID还原
                            b.SetBillID(bi.GID, "", bi.BrandName);
                            delcode = true;
                        }
                    }
                    catch { }
                    // 判断数据操作是否成功
                    if (delcode)
                    {
                        BaseProcess.CommitTrans();
                        BaseProcess.Msg("撤销成功");
                    }
                    else
                    {
                        // This runs after RollBackTrans and so outside the transaction. The brand
                        // is released even when the delete failed.
                        BaseProcess.RollBackTrans();
                        BaseProcess.Msg("撤销失败，可能业务单已经结账");
                        // 将计时牌的BillID还原
                        b.SetBillID(bi.GID, "", bi.BrandName);
                    }
                    // 刷新
                    BindBrands();
                }
                else
                {
                    BaseProcess.Msg("无法找到相应的单据！");
                }
            }
        }

        private void ReloadBrandsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            BindBrands();
        }

        /// <summary>
        /// 按当前单据模式重新载入桌面
        /// </summary>
        public void FlashBillMode()
        {
            // Re-runs the whole Load: the download check and dialog, the layout choice, the
            // bindings and the notice page. In connected mode each call also starts another five
            // background loops.
            FrmDeskTop_Load(null, null);
        }

        private void dgvLastBill_SelectionChanged(object sender, EventArgs e)
        {
            // Runs whenever the grid selection changes, including while rows are cleared and
            // re-added.
            object bid = BaseProcess.FindKeyValueFormGridSingle(dgvLastBill, "BillID");
            object mid = BaseProcess.FindKeyValueFormGridSingle(dgvLastBill, "MemberID");
            if (bid != null)
            {
                string billid = bid.ToString();
                string memberid = (mid == null ? "" : mid.ToString());
                // The StatusName cell is cast straight to string. Only the exact text "已结账"
                // disables the delete button.
                string billstatus = (string)BaseProcess.FindKeyValueFormGridSingle(dgvLastBill, "StatusName");

                if (billstatus == "已结账")
                {
                    btnDeleteBill.Enabled = false;
                }
                else
                {
                    btnDeleteBill.Enabled = true;
                }

                // The details grid shows the selected bill's items, or empty columns when it has
                // none.
                BillItem bitem = new BillItem();
                BillItemInfo[] bis = bitem.GetList(billid);
                if (bis.Length > 0)
                {
                    DataSet ds = BaseProcess.GetDataSet(bis);
                    string[] columns = { "GID:GID:100", "TypeName:类型:50", "ItemName:项目名称:150", "OrignFee:单价:50", "UsageAmt:数量:50", "Discount:折扣率:60", "DeductFee:折后单价:60", "TotalFee:合计金额:60", "CreateTime:开单时间:100" };
                    BaseProcess.FillDataGridViewNoSort(dgvDetails, "GID", columns, ds);
                }
                else
                {
                    dgvDetails.Columns.Clear();
                }
            }
            else
            {
                dgvDetails.Columns.Clear();
            }
        }
    } 
}
