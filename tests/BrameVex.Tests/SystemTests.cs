using System;
using System.Reflection;
using System.Windows.Forms;
using BrameVex.Business;
using BrameVex.CommForms;
using BrameVex.ParaConfig;
using ControlLibs;
using DataProcess;
using Entity;
using FuncUtility;
using Xunit;

namespace BrameVex.Tests
{
    [Collection("MainDb")]
    public class SystemTests
    {
        static SystemTests()
        {
            TestEnv.Init();
            BaseForm.GBL_OperatorName = "admin";
        }

        private static T Get<T>(object o, string field) { return (T)o.GetType().GetField(field, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(o); }

        private static void Run(object o, string method)
        {
            o.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(o, new object[] { null, EventArgs.Empty });
        }

        [Fact]
        public void LockOpensOnlyWithThePasswordSetInMyPassword()
        {
            OperatorInfo oi = new OperatorInfo();
            oi.GID = Utils.GID;
            oi.AccountName = "op" + oi.GID.Substring(0, 6);
            Assert.True(new Operator().Add(oi));
            string old = BaseForm.GBL_OperatorID;
            BaseForm.GBL_OperatorID = oi.GID;
            try
            {
                FrmMyPassword mp = new FrmMyPassword();
                TestEnv.Answer(f => DialogResult.OK, mp);
                Get<TextBox>(mp, "txtOld").Text = "";
                Get<TextBox>(mp, "txtNew").Text = Get<TextBox>(mp, "txtConfirm").Text = "abc";
                Run(mp, "btnOK_Click");
                Assert.Equal(DialogResult.OK, mp.DialogResult);

                FrmSysLock frm = new FrmSysLock();
                TestEnv.Answer(f => DialogResult.OK, frm);
                frm.Show();
                Get<TextBox>(frm, "txtPass").Text = "xyz";
                Run(frm, "btnUnlock_Click");
                Assert.Contains("系统提示:密码不正确", TestEnv.Seen);
                Assert.NotEqual(DialogResult.OK, frm.DialogResult);
                Get<TextBox>(frm, "txtPass").Text = "abc";
                Run(frm, "btnUnlock_Click");
                Assert.Equal(DialogResult.OK, frm.DialogResult);
                frm.Dispose();
            }
            finally
            {
                BaseForm.GBL_OperatorID = old;
            }
        }

        [Fact]
        public void PrintConfigHeaderAndFooterReachTheReceipt()
        {
            SoftConfigInfo saved = new SoftConfig().GetItem();
            string key = Utils.GID.Substring(0, 6);
            PrintItemInfo[] items = null;
            try
            {
                FrmPrintConfig cfg = new FrmPrintConfig();
                Get<ComboBox>(cfg, "cmbPrinter").Text = "";
                Get<TextBox>(cfg, "txtHeader").Text = "地址：" + key + "\r\n电话：" + key;
                Get<TextBox>(cfg, "txtFooter").Text = "欢迎" + key;
                Run(cfg, "btnSave_Click");
                Assert.Equal(DialogResult.OK, cfg.DialogResult);

                // 如结账：CheckoutTests 的会员单，余额付100、现金50，密码123；记下交给小票窗的行
                BillMainInfo bmi = (BillMainInfo)typeof(CheckoutTests).GetMethod("Seed", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, new object[] { 0, 500 });
                TestEnv.Answer(f =>
                {
                    if (f is FrmPrint) items = Get<PrintItemInfo[]>(f, "Items");
                    if (!(f is FrmInputPass)) return DialogResult.Yes;
                    Get<TextBox>(f, "txtPass").Text = "123";
                    Run(f, "btnOK_Click");
                    return DialogResult.OK;
                });
                FrmBillCheckOut frm = new FrmBillCheckOut(bmi.GID);
                frm.Show();
                Get<CheckBox>(frm, "chkCashPay").Checked = true;
                Get<TextBox>(frm, "txtCashPay").Text = "50";
                Run(frm, "btnCheckOut_Click");
                Assert.Equal(DialogResult.OK, frm.DialogResult);
                frm.Close();
            }
            finally
            {
                new SoftConfig().Update(saved);
            }
            Assert.NotNull(items);
            string[] lines = Array.ConvertAll(items, p => p.PrintString);
            Assert.Equal("地址：" + key, lines[1]);
            Assert.Equal("电话：" + key, lines[2]);
            Assert.Equal("欢迎" + key, lines[lines.Length - 1]);
        }
    }
}
