using System;
using System.Windows.Forms;
using DataProcess;
using Entity;
using FuncUtility;

namespace BrameVex.Sms
{
    /// <summary>
    /// 短信群发：同一内容加入查询到的会员的待发队列，内容可用[会员姓名]等占位符
    /// </summary>
    public partial class FrmSmsBatchSend : ControlLibs.BaseForm
    {
        private MemberInfo[] items = new MemberInfo[0];

        public FrmSmsBatchSend()
        {
            InitializeComponent();
            this.cboType.SelectedIndex = 0;
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            items = new DataProcess.Member().Search(Utils.SafeString(this.txtKey.Text.Trim()), this.cboType.Text, false, DateTime.Now, DateTime.Now, "", BaseProcess.SoftAccountID);
            BaseProcess.FillDataGridView(this.dgvList, "GID", new string[] { "GID:GID:80", "MemberName:会员名称:100", "CardNumber:会员卡号:100",
                "MobilePhone:手机号码:100", "Status:状态:60" }, BaseProcess.GetDataSet(items));
        }

        private void btnSend_Click(object sender, EventArgs e)
        {
            string text = this.txtContent.Text.Trim();
            if (items.Length == 0 || text == "")
            {
                BaseProcess.Msg("请先查询会员并输入短信内容");
                return;
            }
            SmsContent sc = new SmsContent();
            int ok = 0;
            foreach (MemberInfo m in items)
            {
                if (Utils.IsValidMobile(m.MobilePhone) && sc.Queue(m.GID, m.MobilePhone, sc.FormatSmsContent(text, m.MemberName, m.BirthDate,
                    "", "", "", "", "", "", "", "", "", m.CardNumber, "", "", "", "", "", m.Gender, "")))
                {
                    ok++;
                }
            }
            BaseProcess.Msg("已加入发送队列" + ok + "条，手机号码无效" + (items.Length - ok) + "个");
            this.DialogResult = DialogResult.OK;
        }
    }
}
