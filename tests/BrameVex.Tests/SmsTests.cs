using System;
using System.Reflection;
using System.Windows.Forms;
using BrameVex.Business;
using BrameVex.Sms;
using ControlLibs;
using DataProcess;
using Entity;
using FuncUtility;
using Xunit;

namespace BrameVex.Tests
{
    [Collection("MainDb")]
    public class SmsTests
    {
        static SmsTests()
        {
            TestEnv.Init();
            BaseForm.GBL_OperatorName = "admin";
        }

        private static T Get<T>(object o, string field) { return (T)o.GetType().GetField(field, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(o); }

        private static void Run(object o, string method)
        {
            o.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(o, new object[] { null, EventArgs.Empty });
        }

        private static Entity.MemberInfo NewMember(string name, string mobile, decimal balance)
        {
            string gid = Utils.GID;
            BaseProcess.GetDbUtility().ExecuteNonQuery("insert into Member (GID, MemberName, CardNumber, MobilePhone, Status, Balance, CreateTime)"
                + " values ({0}, {1}, {2}, {3}, '正常', {4}, {5})", gid, name, gid.Substring(0, 8), mobile, balance, DateTime.Now);
            return new DataProcess.Member().GetItem(gid);
        }

        private static string Mobile() { return "138" + (Math.Abs(Guid.NewGuid().GetHashCode()) % 100000000).ToString("D8"); }

        private static SmsContentInfo[] Queued(string mobile)
        {
            return Array.FindAll(new SmsContent().GetList(DateTime.Today, DateTime.Now.AddMinutes(1)), x => x.TargetNumber == mobile);
        }

        [Fact]
        public void EditedTemplateIsUsedByCheckout()
        {
            // 在模板窗体添加“消费提醒”，再选中它改内容
            FrmSmsTemplateList tl = new FrmSmsTemplateList();
            TestEnv.Answer(f => DialogResult.Yes, tl);
            tl.Show();
            Get<ComboBox>(tl, "cboType").Text = "消费提醒";
            Get<TextBox>(tl, "txtContent").Text = "旧内容";
            Run(tl, "btnAdd_Click");
            DataGridView dgv = Get<DataGridView>(tl, "dgvList");
            foreach (DataGridViewRow r in dgv.Rows)
            {
                if (Convert.ToString(r.Cells["TypeName"].Value) == "消费提醒") dgv.CurrentCell = r.Cells["TypeName"];
            }
            Get<TextBox>(tl, "txtContent").Text = "[会员姓名]您好，本次消费[消费项目]卡号[会员卡号]";
            Run(tl, "btnModify_Click");
            tl.Close();
            Assert.Empty(TestEnv.Seen);

            // 有手机号的会员用卡结150元的单
            string mobile = Mobile();
            Entity.MemberInfo mi = NewMember("李四", mobile, 200);
            ProjectInfo pi = new ProjectInfo();
            pi.GID = Utils.GID;
            pi.ProjectName = "烫发";
            Assert.True(new Project().Add(pi));
            BillMainInfo bmi = new BillMainInfo();
            bmi.GID = Utils.GID;
            bmi.BillCode = Utils.CreateSNNumber("XF-");
            bmi.MemberID = mi.GID;
            bmi.BrandID = Utils.GID;
            bmi.ShouldPay = 150;
            Assert.True(new BillMain().Add(bmi));
            BillItemInfo bii = new BillItemInfo();
            bii.GID = Utils.GID;
            bii.BillID = bmi.GID;
            bii.ItemID = pi.GID;
            bii.ItemName = pi.ProjectName;
            bii.UsageAmt = 1;
            bii.OrignFee = bii.DeductFee = bii.TotalFee = 150;
            Assert.True(new BillItem().Add(bii));

            TestEnv.Answer(f => DialogResult.Yes);
            BaseForm.GBL_IsSmsConnected = true;
            try
            {
                FrmBillCheckOut frm = new FrmBillCheckOut(bmi.GID);
                frm.Show();
                Get<CheckBox>(frm, "chkSendSms").Checked = true;
                Run(frm, "btnCheckOut_Click");
                Assert.Equal(DialogResult.OK, frm.DialogResult);
            }
            finally
            {
                BaseForm.GBL_IsSmsConnected = false;
            }
            SmsContentInfo[] q = Queued(mobile);
            Assert.Single(q);
            Assert.Equal("李四您好，本次消费烫发，卡号" + mi.CardNumber, q[0].SmsContent);
            Assert.Equal(mi.GID, q[0].MemberID);
            Assert.Equal(0, q[0].Status);
        }

        [Fact]
        public void BatchSendQueuesFoundMembersWithValidMobiles()
        {
            string tag = "群发" + Utils.GID.Substring(0, 6), mobile = Mobile();
            Entity.MemberInfo ok = NewMember(tag + "甲", mobile, 0);
            NewMember(tag + "乙", "12345", 0);

            FrmSmsBatchSend frm = new FrmSmsBatchSend();
            TestEnv.Answer(f => DialogResult.OK, frm);
            frm.Show();
            Get<ComboBox>(frm, "cboType").Text = "会员姓名";
            Get<TextBox>(frm, "txtKey").Text = tag;
            Run(frm, "btnSearch_Click");
            Get<TextBox>(frm, "txtContent").Text = "[会员姓名]：周末店庆八折";
            Run(frm, "btnSend_Click");

            Assert.Contains("系统提示:已加入发送队列1条，手机号码无效1个", TestEnv.Seen);
            SmsContentInfo[] q = Queued(mobile);
            Assert.Single(q);
            Assert.Equal(tag + "甲：周末店庆八折", q[0].SmsContent);
            Assert.Equal(ok.GID, q[0].MemberID);
        }
    }
}
