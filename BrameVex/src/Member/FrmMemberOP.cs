using System;
using System.Windows.Forms;
using DataProcess;
using FuncUtility;
using Entity;

namespace BrameVex.Member
{
    /// <summary>
    /// 会员办卡/修改会员资料
    /// </summary>
    public partial class FrmMemberOP : ControlLibs.BaseForm
    {
        private MemberInfo mi = new MemberInfo();
        private MemberInfo _DataResult;
        public MemberInfo DataResult { get { return _DataResult; } }

        public FrmMemberOP()
        {
            InitializeComponent();
            this.cboGender.SelectedIndex = 0;
            this.cboBirthType.SelectedIndex = 0;
            Business.FrmBillingQuick.FillStaff(this.cboStaff);
        }

        public FrmMemberOP(MemberInfo mi)
        {
            InitializeComponent();
            this.Text = "修改会员资料";
            this.GBL_GID = mi.GID;
            this.mi = mi;
            this.txtCardNumber.Text = mi.CardNumber;
            this.txtMemberCode.Text = mi.MemberCode;
            this.txtMemberName.Text = mi.MemberName;
            this.txtMobilePhone.Text = mi.MobilePhone;
            this.txtRemark.Text = mi.Remark;
            this.cboGender.SelectedIndex = mi.Gender == "女" ? 1 : 0;
            this.cboBirthType.SelectedIndex = mi.BirthType == "Lunar" ? 1 : 0;
            DateTime birth;
            this.dtpBirthDate.Checked = DateTime.TryParse(mi.BirthDate, out birth);
            if (this.dtpBirthDate.Checked)
            {
                this.dtpBirthDate.Value = birth;
            }
            // 卡号、等级、密码、余额另有专门的操作
            this.txtCardNumber.Enabled = false;
            this.cboGrade.Enabled = false;
            this.txtPass.Enabled = false;
            this.txtStore.Enabled = false;
            this.cboStaff.Enabled = false;
        }

        private void FrmMemberOP_Load(object sender, EventArgs e)
        {
            MemberGradeInfo[] grades = new MemberGrade().GetList();
            if (grades.Length <= 0)
            {
                BaseProcess.Msg("请先创建会员等级！");
                this.DialogResult = DialogResult.Cancel;
                return;
            }
            MemberGradeInfo selected = null;
            for (int i = 0; i < grades.Length; i++)
            {
                if (grades[i].GID == mi.GradeID)
                {
                    selected = grades[i];
                }
            }
            BaseProcess.FillComboBox(this.cboGrade, "GradeName", "GID", grades, null, selected);
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            string card = this.txtCardNumber.Text.Trim();
            string mobile = this.txtMobilePhone.Text.Trim();
            decimal store = Utils.GetDecimal(this.txtStore.Text);
            if (card == "" || this.txtMemberName.Text.Trim() == "")
            {
                BaseProcess.Msg("请填写会员卡号和会员姓名");
                return;
            }
            if (mobile != "" && !Utils.IsValidMobile(mobile))
            {
                BaseProcess.Msg("手机号码格式不正确");
                return;
            }
            DataProcess.Member bll = new DataProcess.Member();
            if (this.GBL_GID == "" && bll.GetItemByCardNumber(card).GID != "")
            {
                BaseProcess.Msg("会员卡号已经存在！");
                return;
            }
            mi.MemberCode = this.txtMemberCode.Text.Trim() == "" ? card : this.txtMemberCode.Text.Trim();
            mi.MemberName = this.txtMemberName.Text.Trim();
            mi.MobilePhone = mobile;
            mi.Gender = this.cboGender.Text;
            mi.Remark = this.txtRemark.Text.Trim();
            // 农历生日按填写的月、日记为农历月日
            DateTime birth = this.dtpBirthDate.Value;
            mi.BirthDate = this.dtpBirthDate.Checked ? birth.ToString("yyyy-MM-dd") : "";
            mi.BirthType = this.dtpBirthDate.Checked ? (this.cboBirthType.SelectedIndex == 1 ? "Lunar" : "Solar") : "";
            mi.BirthMonth = this.dtpBirthDate.Checked ? birth.Month : 0;
            mi.BirthDay = this.dtpBirthDate.Checked ? birth.Day : 0;
            bool ok;
            if (this.GBL_GID != "")
            {
                ok = InTrans(delegate { return bll.Update(mi) && AddLog(mi, Bill("XG-"), "修改资料", "修改会员资料，卡号：" + mi.CardNumber); });
            }
            else
            {
                MemberGradeInfo grade = (MemberGradeInfo)this.cboGrade.SelectedItem;
                mi.GID = Utils.GID;
                mi.CardNumber = card;
                mi.MemberPass = this.txtPass.Text;
                mi.Status = "正常";
                mi.GradeID = grade.GID;
                mi.GradeName = grade.GradeName;
                mi.CreateTime = DateTime.Now;
                mi.ExpireTime = grade.ExpiredDay > 0 ? DateTime.Now.AddDays(grade.ExpiredDay) : DateTime.Now.AddYears(100);
                mi.ShopName = GBL_SoftAccount.ShopName;
                string billCode = Bill("KK-");
                // 开户提成：会员等级×员工等级的规则，卡费部分按卡费、首存部分按首次存款
                StaffInfo si = (StaffInfo)this.cboStaff.SelectedItem;
                MemberOpenDeductInfo rule = new MemberOpenDeduct().GetItem(grade.GID, si.GradeID);
                decimal deduct = StaffDeduct.Amount(rule.CardFeeDeduct, grade.CardFee) + (store > 0 ? StaffDeduct.Amount(rule.FirstStoreDeduct, store) : 0);
                ok = InTrans(delegate
                {
                    return bll.Add(mi)
                        && AddLog(mi, billCode, "会员开卡", "会员开卡，卡号：" + card + "，卡费：" + grade.CardFee.ToString("C", GBL_NFI))
                        && (grade.CardFee <= 0 || AddFinance(mi, billCode, grade.CardFee, "会员办卡"))
                        && (store <= 0 || (bll.Store(mi, billCode, "开卡存款", store, 0, 0, GBL_OperatorID, GBL_OperatorName)
                            && AddFinance(mi, billCode, store, "会员存款") && AddLog(mi, billCode, "会员存款", "开卡存款，存款金额：" + store.ToString("C", GBL_NFI))))
                        && new StaffDeduct().AddBiz(si, billCode, 2, grade.CardFee + Math.Max(store, 0), 0, deduct);
                });
            }
            if (ok)
            {
                _DataResult = bll.GetItem(mi.GID);
                this.DialogResult = DialogResult.OK;
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }

        #region 会员窗体共用：事务、日志、收支
        /// <summary>
        /// 在一个事务中执行会员改动及其日志；失败回滚并提示
        /// </summary>
        internal static bool InTrans(Func<bool> work)
        {
            bool ok;
            BaseProcess.StartTrans();
            try
            {
                ok = work();
            }
            catch (Exception)
            {
                ok = false;
            }
            if (ok)
            {
                BaseProcess.CommitTrans();
                return true;
            }
            BaseProcess.RollBackTrans();
            BaseProcess.Msg("发生系统错误，操作已经回滚");
            return false;
        }

        internal static string Bill(string prefix)
        {
            return Utils.CreateSNNumber(prefix + GBL_SoftAccount.ID.ToString());
        }

        internal static bool AddLog(MemberInfo mi, string billCode, string logType, string content)
        {
            MemberLogInfo l = new MemberLogInfo();
            l.GID = Utils.GID;
            l.BillCode = billCode;
            l.MemberID = mi.GID;
            l.MemberName = mi.MemberName;
            l.CardNumber = mi.CardNumber;
            l.LogType = logType;
            l.LogContent = content;
            l.OperatorID = GBL_OperatorID;
            l.OperatorName = GBL_OperatorName;
            return new MemberLog().Add(l);
        }

        /// <summary>
        /// 现金收支一笔：amount为正是收入，为负是支出
        /// </summary>
        internal static bool AddFinance(MemberInfo mi, string billCode, decimal amount, string balanceType)
        {
            FinanceBalanceInfo f = new FinanceBalanceInfo();
            f.GID = Utils.GID;
            f.BillCode = billCode;
            f.Income = Math.Max(amount, 0);
            f.Outlay = Math.Max(-amount, 0);
            f.Payment = "现金";
            f.FinanceTypeValue = amount >= 0 ? FinanceBalanceInfo.FinanceTypeEnum.消费结账 : FinanceBalanceInfo.FinanceTypeEnum.营业支出;
            f.BalanceType = balanceType;
            f.MemberID = mi.GID;
            f.MemberName = mi.MemberName;
            f.OperatorID = GBL_OperatorID;
            f.OperatorName = GBL_OperatorName;
            f.Remark = balanceType;
            return new FinanceBalance().Add(f);
        }
        #endregion
    }
}
