using System;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using ControlLibs;
using DataProcess;
using Entity;
using FuncUtility;
using Xunit;

namespace BrameVex.Tests
{
    [Collection("MainDb")]
    public class StartTests
    {
        static StartTests()
        {
            TestEnv.Init();
        }

        private static object Get(object o, string field) { return o.GetType().GetField(field, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(o); }

        private static void Run(object o, string method, params object[] args)
        {
            o.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(o, args.Length > 0 ? args : new object[] { null, EventArgs.Empty });
        }

        private static void Click(FrmMain main, string text)
        {
            foreach (RibbonLib.RibbonTab t in ((RibbonLib.Ribbon)Get(main, "RibTop")).Tabs)
                foreach (RibbonLib.RibbonPanel p in t.Panels)
                    foreach (RibbonLib.RibbonButton b in p.Items)
                        if (b.Text == text) typeof(RibbonLib.RibbonButton).GetMethod("RaiseClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(b, null);
        }

        // 同 Program：以 admin 打开主窗口
        internal static FrmMain StartMain()
        {
            Application.EnableVisualStyles();
            OperatorInfo admin = null;
            foreach (OperatorInfo oi in new DataProcess.Operator().GetList())
            {
                if (oi.AccountName == "admin") admin = oi;
            }
            FrmMain main = new FrmMain(null, admin);
            main.Show();
            Application.DoEvents();
            return main;
        }

        // 摘掉桌面挂在全局的异常处理，免得影响其他测试
        internal static FrmDeskTop Desk(FrmMain main)
        {
            FrmDeskTop desk = (FrmDeskTop)main.MdiChildren[0];
            Application.ThreadException -= (ThreadExceptionEventHandler)Delegate.CreateDelegate(typeof(ThreadExceptionEventHandler), desk, "OnThreadException");
            AppDomain.CurrentDomain.UnhandledException -= (UnhandledExceptionEventHandler)Delegate.CreateDelegate(typeof(UnhandledExceptionEventHandler), desk, "UnhandledExceptionFunction");
            return desk;
        }

        [Fact]
        public void MainWindowOpensWithDesktopTabAndAgentName()
        {
            BaseProcess.GetDbUtility().ExecuteNonQuery("insert or replace into Agent (ID, AgentName) values ({0}, '示例代理')", new SoftAccount().GetItem().AgentID);
            // 手牌模式：按类型分组，空闲蓝色、占用红色，统计总数和空闲数
            string type = Utils.GID, free = Utils.GID, used = Utils.GID;
            BaseProcess.GetDbUtility().ExecuteNonQuery("insert into BrandType (GID, TypeName) values ({0}, {0})", type);
            BaseProcess.GetDbUtility().ExecuteNonQuery("insert into Brand (GID, BrandName, BillID, TypeName) values ({0}, '空闲', '', {2}), ({1}, '占用', {1}, {2})", free, used, type);
            TestEnv.Answer(f => DialogResult.OK);
            FrmMain main = StartMain();
            FrmDeskTop desk = Desk(main);
            Assert.Empty(TestEnv.Seen);
            Assert.Equal("FrmDeskTop", desk.Name);
            Assert.StartsWith("示例代理", main.Text);
            Assert.Equal("操作员：admin", ((ToolStripItem)Get(desk, "slblOperatorName")).Text);
            ListView lv = (ListView)Get(desk, "lstvRoom");
            Assert.Equal(System.Drawing.Color.Blue, lv.Items["BrandItem_" + free].ForeColor);
            Assert.Equal(System.Drawing.Color.Red, lv.Items["BrandItem_" + used].ForeColor);
            Assert.Equal("BrandType_" + type, lv.Items["BrandItem_" + used].Group.Name);
            Assert.Equal(new Brand().GetEmptyCount() + "个", ((Label)Get(desk, "lblBrandRest")).Text);
            main.Dispose();
        }

        // 退出：先出备份窗口，再询问是否退出；备份把 data 下的数据库复制到所选文件夹
        [Fact]
        public void ExitShowsBackupThenAsks()
        {
            FrmMain main = StartMain();
            Desk(main);
            TestEnv.Answer(f => DialogResult.No, main);
            Click(main, "退出系统");
            Assert.StartsWith("数据备份:", TestEnv.Seen[0]);
            Assert.Equal("系统提示:确认退出吗？", TestEnv.Seen[1]);
            Assert.True(main.Visible);
            main.Dispose();

            string folder = Path.Combine(TestEnv.Dir, "backup" + Utils.GID);
            FrmBackDataBase frm = new FrmBackDataBase();
            frm.Show();
            frm.GetType().GetField("dataDir", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(frm, Path.Combine(TestEnv.Dir, "data"));
            ((TextBox)Get(frm, "txtPath")).Text = folder;
            Run(frm, "btnBackup_Click");
            Assert.Equal("系统提示:数据已备份到：" + folder, TestEnv.Seen[TestEnv.Seen.Count - 1]);
            Assert.Equal(2, Directory.GetFiles(folder, "*.db3").Length);
        }

        [Fact]
        public void LostMemberCardSwipeIsRefused()
        {
            string card = Utils.GID.Substring(0, 10);
            BaseProcess.GetDbUtility().ExecuteNonQuery("insert into Member (GID, MemberName, CardNumber, Status, ExpireTime, CreateTime) values ({0}, '挂失会员', {1}, '挂失', {2}, {3})",
                Utils.GID, card, DateTime.Now.AddYears(1), DateTime.Now);
            FrmMain main = StartMain();
            FrmDeskTop desk = Desk(main);
            TestEnv.Answer(f => DialogResult.OK, main, desk);
            ((ComboBox)Get(desk, "cboPushType")).Text = "正常刷卡";
            ((TextBox)Get(desk, "txtCardPush")).Text = card;
            Run(desk, "FrmDeskTop_KeyDown", null, new KeyEventArgs(Keys.Return));
            Assert.Equal(new[] { "系统提示:此会员已挂失，不允许开单" }, TestEnv.Seen.ToArray());
            main.Dispose();
        }

        // 系统维护里的“单据模式设置”按钮：切换后桌面按新模式重新载入
        [Fact]
        public void BillModeSwitchReloadsDesktop()
        {
            FrmMain main = StartMain();
            FrmDeskTop desk = Desk(main);
            string file = Path.Combine(Application.StartupPath, "BillModule.dat");
            foreach (bool sale in new[] { true, false })
            {
                TestEnv.Answer(f =>
                {
                    ((RadioButton)Get(f, sale ? "rdoProductSale" : "rdoBrand")).Checked = true;
                    Run(f, "btnOK_Click");
                    return f.DialogResult;
                }, main, desk);
                Click(main, "单据模式设置");
                Assert.StartsWith("单据模式设置:", TestEnv.Seen[0]);
                Assert.Equal(sale, BaseProcess.IsProductSaleModel);
                Assert.Equal(sale, File.Exists(file));
                Assert.Equal(sale, ((Control)Get(desk, "grbLastBill")).Visible);
                Assert.Equal(!sale, ((Control)Get(desk, "grbMain")).Visible);
            }
            main.Dispose();
        }
    }
}
