using System;
using System.Windows.Forms;
using DataProcess;
using Entity;

namespace BrameVex.Member
{
    /// <summary>
    /// 会员查找：按姓名、卡号、手机号检索，确定后调用方读DataResult
    /// </summary>
    public partial class FrmMemberFind : ControlLibs.BaseForm
    {
        private MemberInfo _DataResult;
        public MemberInfo DataResult { get { return _DataResult; } }

        public FrmMemberFind()
        {
            InitializeComponent();
            this.cboType.SelectedIndex = 0;
        }

        private void FrmMemberFind_Load(object sender, EventArgs e)
        {
            this.BindList();
        }

        private void BindList()
        {
            MemberInfo[] items = new DataProcess.Member().Search(this.txtKey.Text.Trim(), this.cboType.Text, false, DateTime.Now, DateTime.Now, "", 0);
            BaseProcess.FillDataGridView(this.dgvList, "GID", new string[] { "GID:GID:80", "MemberName:会员名称:80", "CardNumber:会员卡号:100",
                "MobilePhone:手机号码:100", "GradeName:等级:80", "Balance:当前余额:80", "BalanceScore:当前积分:80", "Status:状态:60" }, BaseProcess.GetDataSet(items));
        }

        private void txtKey_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                this.BindList();
            }
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            this.BindList();
        }

        private void dgvList_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0)
            {
                this.btnOK_Click(null, null);
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            string id = BaseProcess.FindKeyValueFormGridSingle(this.dgvList).ToString();
            if (id == "")
            {
                BaseProcess.Msg("请选择会员！");
                return;
            }
            this._DataResult = new DataProcess.Member().GetItem(id);
            this.DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// 办理业务（存取款、套餐）：按卡号或手机查找会员并显示在lbl上；找不到或已挂失、注销时提示并返回null
        /// </summary>
        internal static MemberInfo Find(string key, Control lbl)
        {
            DataProcess.Member m = new DataProcess.Member();
            MemberInfo mi = m.GetItemByCardNumber(key);
            if (mi.MemberName == null || mi.MemberName == "")
            {
                mi = m.GetItemByMobile(key);
            }
            lbl.Text = "";
            if (mi.MemberName == null || mi.MemberName == "" || mi.Status == "挂失" || mi.Status == "注销")
            {
                BaseProcess.Msg(mi.MemberName == null || mi.MemberName == "" ? "没有找到此会员，请检查卡号或手机号码" : "此会员已" + mi.Status + "，不能办理");
                return null;
            }
            lbl.Text = mi.MemberName + "（" + mi.CardNumber + "）";
            return mi;
        }
    }
}
