using System;
using System.Windows.Forms;
using ControlLibs;
using DataProcess;
using Entity;

namespace BrameVex.Member
{
    /// <summary>
    /// 会员信息：会员资料和计次、折扣套餐；无参数打开时先按卡号或手机查找会员
    /// </summary>
    public partial class FrmMemberInfo : BaseForm
    {
        public FrmMemberInfo()
        {
            InitializeComponent();
        }

        /// <summary>
        /// page为要打开的页："MemberInfo"会员资料，"SuitInfo"套餐信息
        /// </summary>
        public FrmMemberInfo(MemberInfo mi, string page)
        {
            InitializeComponent();

            this.pnlFind.Visible = false;
            BindMember(mi);

            if (this.tcMain.TabPages.ContainsKey(page))
            {
                this.tcMain.SelectedTab = this.tcMain.TabPages[page];
            }
        }

        private void btnFind_Click(object sender, EventArgs e)
        {
            string key = this.txtKey.Text.Trim();
            DataProcess.Member m = new DataProcess.Member();
            MemberInfo mi = m.GetItemByCardNumber(key);

            if (mi.MemberName == null || mi.MemberName == "")
            {
                mi = m.GetItemByMobile(key);
            }

            if (key == "" || mi.MemberName == null || mi.MemberName == "")
            {
                BaseProcess.Msg("没有找到此会员，请检查卡号或手机号码");
                return;
            }

            BindMember(mi);
        }

        private void BindMember(MemberInfo mi)
        {
            this.lvMember.Items.Clear();
            AddInfo("会员卡号", mi.CardNumber);
            AddInfo("会员编号", mi.MemberCode);
            AddInfo("会员姓名", mi.MemberName);
            AddInfo("性别", mi.Gender);
            AddInfo("手机号码", mi.MobilePhone);
            AddInfo("生日", mi.BirthDate);
            AddInfo("会员等级", mi.GradeName);
            AddInfo("会员状态", mi.Status);
            AddInfo("卡内余额", mi.Balance.ToString("C", GBL_NFI));
            AddInfo("当前积分", mi.BalanceScore.ToString());
            AddInfo("欠款", mi.Overdraft.ToString("C", GBL_NFI));
            AddInfo("累计充值", mi.TotalStore.ToString("C", GBL_NFI));
            AddInfo("累计消费", mi.TotalConsume.ToString("C", GBL_NFI));
            AddInfo("消费次数", mi.ConsumeTimes.ToString());
            AddInfo("开卡时间", DateText(mi.CreateTime));
            AddInfo("到期时间", DateText(mi.ExpireTime));
            AddInfo("最后消费", DateText(mi.LastConsumeTime));
            AddInfo("所属店", mi.ShopName);
            AddInfo("备注", mi.Remark);

            string[] countCols = { "GID:GID:100", "SuitName:计次套餐:150", "BalanceCount:剩余次数:80", "BillCode:购买单号:150" };
            BaseProcess.FillDataGridViewNoSort(this.dgvCountSuit, "GID", countCols, BaseProcess.GetDataSet(new MemberCountSuit().GetListByMember(mi.GID)));

            string[] discountCols = { "GID:GID:100", "SuitName:折扣套餐:150", "BalanceFee:余额:80", "BillCode:购买单号:150" };
            BaseProcess.FillDataGridViewNoSort(this.dgvDiscountSuit, "GID", discountCols, BaseProcess.GetDataSet(new MemberDiscountSuit().GetListByMember(mi.GID)));
        }

        private static string DateText(DateTime d)
        {
            return d == DateTime.MinValue ? "" : d.ToString();
        }

        private void AddInfo(string name, string value)
        {
            this.lvMember.Items.Add(new ListViewItem(new string[] { name, value }));
        }
    }
}
