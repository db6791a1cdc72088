/*
 * Lists members in a filterable grid and runs per-member card actions from it. Load fills the shop
 * combo box first, then BindMember runs a search from the filter controls and refills the grid,
 * and several handlers call BindMember again after a change so the grid shows it. Each per-member
 * handler reads the selected row's key, reloads that member through DataProcess.Member.GetItem and
 * treats an empty MemberName as not found. Loss reports, password clearing and sign-outs, with
 * their reversals, follow one sequence: when BaseProcess.IsSingleClient is false, request a
 * business lock; then change the record and add a MemberLog entry inside one BaseProcess
 * transaction, commit, and ask to release the lock. The other buttons open separate forms and
 * rebind when those return OK.
 */
using System;
using System.Data;
using System.Windows.Forms;
using ControlLibs;
using DataProcess;
using FuncUtility;
using Entity;
using PublicEntity;

namespace BrameVex.Member
{
    /// <summary>
    /// 会员管理
    /// </summary>
    public partial class FrmMemberList : BaseForm
    {
        /// <summary>
        /// Only builds the controls and wires their events. The default filter texts, the date
        /// range and the first data load all happen in FrmMemberList_Load.
        /// </summary>
        public FrmMemberList()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 窗体加载
        /// </summary>
        private void FrmMemberList_Load(object sender, EventArgs e)
        {
            // Both texts are items of the drop-down lists filled in InitializeComponent, and with
            // DropDownList style, setting Text selects the matching item. By default the search
            // runs on card number across all statuses.
            this.cboSearchType.Text = "会员卡号";
            this.cboStatus.Text = "所有状态";
            // The default range is the last month up to now: a load on 15 March gives 15 February
            // to 15 March, and AddMonths clamps 31 March to the last day of February. The pickers
            // stay disabled until chkSignTime is ticked, but their values still go to the search
            // together with the checkbox state.
            this.dtpStartTime.Value = DateTime.Now.AddMonths(-1);
            this.dtpEndTime.Value = DateTime.Now;

            // BindShop must run before BindMember, because BindMember reads the ID of
            // cboShop.SelectedItem and throws a NullReferenceException when nothing is selected.
            this.BindShop();
            this.BindMember();
        }

        #region 绑定店面
        /// <summary>
        /// Fills cboShop with the current shop first, relabelled 本店, then the other branches from
        /// GBL_Subbranch. A separate 所有店面 entry with ID 0 is passed to FillComboBox in both of its
        /// last two arguments.
        /// </summary>
        private void BindShop()
        {
            SoftAccountInfo[] shopList = GBL_Subbranch;
            SoftAccountInfo oShowAllShop = new SoftAccountInfo();
            oShowAllShop.ShopName = "所有店面";
            oShowAllShop.ID = 0;
            SoftAccountInfo oThisShop = GBL_SoftAccount;
            oThisShop.ShopName = "本店";

            System.Collections.ArrayList arrayList = new System.Collections.ArrayList();
            arrayList.Add(oThisShop);
            if (shopList != null)
            {
                // Entries whose ID equals the current shop's ID are skipped so that shop appears
                // once, as 本店. For example, own ID 3 and branches 1, 3 and 7 give the order 本店, 1,
                // 7. A null GBL_Subbranch leaves only the current shop in the list.
                for (int i = 0; i < shopList.Length; i++)
                {
                    if (shopList[i].ID != GBL_SoftAccount.ID)
                    {
                        arrayList.Add(shopList[i]);
                    }
                }
            }
            //绑定下拉菜单
            SoftAccountInfo[] shopList2 = (SoftAccountInfo[])arrayList.ToArray(typeof(SoftAccountInfo));
            BaseProcess.FillComboBox(this.cboShop, "ShopName", "ID", shopList2, oShowAllShop, oShowAllShop);
        }
        #endregion

        #region 加载会员
        /// <summary>
        /// Runs the member search from the current filter controls and replaces the grid contents.
        /// Every refresh in this form goes through here, so filter or column changes belong in this
        /// method.
        /// </summary>
        private void BindMember()
        {
            // The shop filter is the ID of the selected combo entry: 0 when 所有店面 is chosen,
            // otherwise that shop's own ID.
            long iShopId = ((SoftAccountInfo)(this.cboShop.SelectedItem)).ID;
            // Search gets the trimmed key, the search-type and status texts exactly as the combo
            // boxes show them (for example 会员卡号 and 所有状态), the flag saying whether the date range
            // applies, both dates and the shop ID, each text passed through Utils.SafeString.
            DataProcess.Member oMember = new DataProcess.Member();
            //检索会员
            MemberInfo[] items = oMember.Search(Utils.SafeString(this.txtSearchKey.Text.Trim()), Utils.SafeString(this.cboSearchType.Text.Trim()), this.chkSignTime.Checked, this.dtpStartTime.Value, this.dtpEndTime.Value, Utils.SafeString(this.cboStatus.Text.Trim()), iShopId);
            // The member array is converted into a DataSet, which is the form FillDataGridView
            // receives.
            DataSet ds = BaseProcess.GetDataSet(items);
            // Each entry has three colon-separated parts: a field name of the member data, the
            // column caption and a number. For example, MemberCode:会员编号:120 has the field
            // MemberCode, the caption 会员编号 and the number 120. GID comes first and is also the key
            // column named in the call below.
            string[] dgvColoumns = new string[]{
                "GID:GID:80",
                "ShopName:开户店:80",
                "MemberCode:会员编号:120",
                "MemberName:会员名称:80",
                "GradeName:等级:80",
                "CardNumber:会员卡号:80",
                "Status:状态:80",
                "MobilePhone:手机号码:80",
                "BirthDate:会员生日:80",
                "BirthType:生日类型:80",
                "Balance:当前余额:80",
                "BalanceScore:当前积分:80",
                "TotalStore:累计存款:80",
                "TotalOffers:累计优惠:80",
                "DiscountScale:存款折扣:80",
                "TotalConsume:累计消费:80",
                "StoreTimes:存款次数:80",
                "ConsumeTimes:消费次数:80",
                "Overdraft:当前欠款:80",
                "CreateTime:开户时间:100",
                "ExpireTime:到期时间:100",
                "Remark:备注信息:100"
            };
            // GID is passed as the key column, and the handlers below read the selected row's key
            // back through FindKeyValueFormGridSingle before passing it to GetItem. The last
            // argument lists ShopName, GradeName and Status.
            BaseProcess.FillDataGridView(this.dgvMemberList, "GID", dgvColoumns, ds, "ShopName,GradeName,Status");
        }
        #endregion

        #region 修改会员信息
        /// <summary>
        /// Opens FrmMemberOP for the selected member and rebinds only if that form returns OK. Like
        /// the other per-member handlers, it returns silently when no key is selected. If the
        /// reloaded member has an empty name, it reports the member as not locatable and rebinds
        /// the grid.
        /// </summary>
        private void btnModifyMember_Click(object sender, EventArgs e)
        {
            // The key is cast to string, so the key cell must hold a string value or the cast
            // throws. Null and empty both count as no selection.
            string value = (string)BaseProcess.FindKeyValueFormGridSingle(this.dgvMemberList);
            if (value == null || value == "")
            {
                return;
            }
            //加载会员
            DataProcess.Member oMember = new DataProcess.Member();
            MemberInfo memberInfo = oMember.GetItem(value);
            // GetItem's result is judged only by MemberName: a null or empty name is taken to mean
            // the member was not found.
            if (memberInfo.MemberName != null && memberInfo.MemberName != "")
            {
                //显示修改会员窗体
                FrmMemberOP oFrm = new FrmMemberOP(memberInfo);
                if (oFrm.ShowDialog(this) == DialogResult.OK)
                {
                    this.BindMember();
                }
            }
            else
            {
                BaseProcess.Msg("无法定位到指定的会员");
                this.BindMember();
            }
        }
        #endregion

        #region 会员换卡
        /// <summary>
        /// Same flow as btnModifyMember_Click, using FrmExchangeCard: reload the selected member,
        /// show the dialog and rebind on OK.
        /// </summary>
        private void btnExchangeCard_Click(object sender, EventArgs e)
        {
            string value = (string)BaseProcess.FindKeyValueFormGridSingle(this.dgvMemberList);
            if (value == null || value == "")
            {
                return;
            }
            //加载会员
            DataProcess.Member oMember = new DataProcess.Member();
            MemberInfo memberInfo = oMember.GetItem(value);
            if (memberInfo.MemberName != null && memberInfo.MemberName != "")
            {
                FrmExchangeCard oFrm = new FrmExchangeCard(memberInfo);
                if (oFrm.ShowDialog(this) == DialogResult.OK)
                {
                    this.BindMember();
                }
            }
            else
            {
                BaseProcess.Msg("无法定位到指定的会员");
                this.BindMember();
            }
        }
        #endregion

        #region 会员续卡
        /// <summary>
        /// Same flow as btnModifyMember_Click, using FrmRenewCard for the selected member.
        /// </summary>
        private void btnRenewCard_Click(object sender, EventArgs e)
        {
            string value = (string)BaseProcess.FindKeyValueFormGridSingle(this.dgvMemberList);
            if (value == null || value == "")
            {
                return;
            }
            //加载会员
            DataProcess.Member oMember = new DataProcess.Member();
            MemberInfo memberInfo = oMember.GetItem(value);
            if (memberInfo.MemberName != null && memberInfo.MemberName != "")
            {
                FrmRenewCard oFrm = new FrmRenewCard(memberInfo);
                if (oFrm.ShowDialog(this) == DialogResult.OK)
                {
                    this.BindMember();
                }
            }
            else
            {
                BaseProcess.Msg("无法定位到指定的会员");
                this.BindMember();
            }
        }
        #endregion

        #region 会员挂失/取消
        /// <summary>
        /// Toggles the loss state. A member in 正常 goes through SetCardMiss and a member in 挂失
        /// through SetCardNormal. Any other status, such as 注销 or 过期, does nothing and does not
        /// rebind.
        /// </summary>
        private void btnCardMiss_Click(object sender, EventArgs e)
        {
            // The confirmation comes before the selection check, so declining it ends the handler
            // before anything is loaded.
            if (BaseProcess.Confirm("确认对当前选择的会员执行挂失/取消操作吗？"))
            {
                string value = (string)BaseProcess.FindKeyValueFormGridSingle(this.dgvMemberList);
                if (value == null || value == "")
                {
                    return;
                }
                //加载会员
                DataProcess.Member oMember = new DataProcess.Member();
                MemberInfo memberInfo = oMember.GetItem(value);
                if (memberInfo.MemberName != null && memberInfo.MemberName != "")
                {
                    MemberLog oMemberLog;
                    MemberLogInfo memberLogInfo;
                    // The two status checks read the status loaded above, which this handler never
                    // changes, so at most one branch runs per click.
                    if (memberInfo.Status == "正常")
                    {
                        #region 操作单机版会员业务锁定
                        // The lock is requested before StartTrans. Results 0, 2 and 3 return
                        // before any transaction is opened or any record is changed.
                        if (!BaseProcess.IsSingleClient)
                        {
                            //申请锁定会员业务
                            CommForms.FrmBizLock oFrm = new CommForms.FrmBizLock(memberInfo);
                            if (oFrm.ShowDialog(this) == DialogResult.OK)
                            {
                                int lResult = oFrm.BizResult;
                                // The messages give the meanings: 0 is a communication failure, 2
                                // a failed lock, and 3 unfinished business for this member at
                                // another shop.
                                if (lResult == 0)
                                {
                                    BaseProcess.Msg("通信失败，会员业务加锁不成功，不能进行一下步操作");
                                    return;
                                }
                                if (lResult == 2)
                                {
                                    BaseProcess.Msg("会员业务加锁失败，不能进行一下步操作");
                                    return;
                                }
                                if (lResult == 3)
                                {
                                    BaseProcess.Msg("当前会员在其他店有业务未完成，请耐心等待");
                                    return;
                                }
                            }
                        }
                        #endregion

                        // The status change and its log entry run between StartTrans and
                        // CommitTrans. If SetCardMiss returns false, the transaction is rolled
                        // back and a system error is reported.
                        BaseProcess.StartTrans();
                        if (oMember.SetCardMiss(memberInfo.GID))
                        {
                            try
                            {
                                oMemberLog = new MemberLog();
                                memberLogInfo = new MemberLogInfo();
                                memberLogInfo.GID = Utils.GID;
                                // The bill code starts with an action prefix and the current shop
                                // ID, so shop 12 gives GS-12, which is then passed to
                                // CreateSNNumber.
                                memberLogInfo.BillCode = Utils.CreateSNNumber("GS-" + GBL_SoftAccount.ID.ToString());
                                memberLogInfo.MemberID = memberInfo.GID;
                                memberLogInfo.MemberName = memberInfo.MemberName;
                                memberLogInfo.CardNumber = memberInfo.CardNumber;
                                memberLogInfo.LogType = "会员挂失";
                                memberLogInfo.LogContent = "会员挂失，卡号：" + memberInfo.CardNumber;
                                memberLogInfo.OperatorID = GBL_OperatorID;
                                memberLogInfo.OperatorName = GBL_OperatorName;
                                oMemberLog.Add(memberLogInfo);
                            }
                            catch
                            {
                                // This catch rolls back the transaction opened before SetCardMiss
                                // and returns, so neither the commit, the unlock dialog nor the
                                // rebind runs.
                                BaseProcess.RollBackTrans();
                                BaseProcess.Msg("发生系统错误，操作已经回滚");
                                return;
                            }
                            // The commit comes before the unlock dialog, so the change stands even
                            // if the release fails later. In that case the messages tell the
                            // operator to unlock from this form or wait for the automatic release.
                            BaseProcess.CommitTrans();
                            BaseProcess.Msg("操作成功");

                            #region 操作单机版会员业务解锁
                            // The release is requested for the same member object as the lock.
                            // Results 0 and 2 only produce a warning, because the change is
                            // already committed.
                            if (!BaseProcess.IsSingleClient)
                            {
                                //解除会员业务锁定
                                CommForms.FrmBizUnlock oFrm = new CommForms.FrmBizUnlock(memberInfo);
                                if (oFrm.ShowDialog(this) == DialogResult.OK)
                                {
                                    int lResult = oFrm.BizResult;
                                    if (lResult == 0)
                                    {
                                        BaseProcess.Msg("会员业务已经办理完成，但因通信失败造成业务锁未解除，期间对此会员不能进行其他操作\n\n您可在会员管理中对其解锁或等待五小时后的自动解锁\n\n注意请确保您已联网");
                                    }
                                    else if (lResult == 2)
                                    {
                                        BaseProcess.Msg("会员业务已经办理完成，但业务锁未解除，期间对此会员不能进行其他操作\n\n您可在会员管理中对其解锁或等待五小时后的自动解锁\n\n注意请确保您已联网");
                                    }
                                }
                            }
                            #endregion

                            // The rebind happens only on the success path. The failure paths
                            // either return or finish without refreshing.
                            this.BindMember();
                        }
                        else
                        {
                            BaseProcess.RollBackTrans();
                            BaseProcess.Msg("发生系统错误，操作已经回滚");
                        }
                    }
                    // Reverses the branch above for a card already reported lost. SetCardNormal
                    // restores the card, and the log uses prefix CGS with type 取消挂失.
                    if (memberInfo.Status == "挂失")
                    {
                        #region 操作单机版会员业务锁定
                        if (!BaseProcess.IsSingleClient)
                        {
                            //申请锁定会员业务
                            CommForms.FrmBizLock oFrm = new CommForms.FrmBizLock(memberInfo);
                            if (oFrm.ShowDialog(this) == DialogResult.OK)
                            {
                                int lResult = oFrm.BizResult;
                                if (lResult == 0)
                                {
                                    BaseProcess.Msg("通信失败，会员业务加锁不成功，不能进行一下步操作");
                                    return;
                                }
                                if (lResult == 2)
                                {
                                    BaseProcess.Msg("会员业务加锁失败，不能进行一下步操作");
                                    return;
                                }
                                if (lResult == 3)
                                {
                                    BaseProcess.Msg("当前会员在其他店有业务未完成，请耐心等待");
                                    return;
                                }
                            }
                        }
                        #endregion

                        BaseProcess.StartTrans();
                        if (oMember.SetCardNormal(memberInfo.GID))
                        {
                            try
                            {
                                oMemberLog = new MemberLog();
                                memberLogInfo = new MemberLogInfo();
                                memberLogInfo.GID = Utils.GID;
                                memberLogInfo.BillCode = Utils.CreateSNNumber("CGS-" + GBL_SoftAccount.ID.ToString());
                                memberLogInfo.MemberID = memberInfo.GID;
                                memberLogInfo.MemberName = memberInfo.MemberName;
                                memberLogInfo.CardNumber = memberInfo.CardNumber;
                                memberLogInfo.LogType = "取消挂失";
                                memberLogInfo.LogContent = "取消挂失，卡号：" + memberInfo.CardNumber;
                                memberLogInfo.OperatorID = GBL_OperatorID;
                                memberLogInfo.OperatorName = GBL_OperatorName;
                                oMemberLog.Add(memberLogInfo);
                            }
                            catch
                            {
                                BaseProcess.RollBackTrans();
                                BaseProcess.Msg("发生系统错误，操作已经回滚");
                                return;
                            }
                            BaseProcess.CommitTrans();
                            BaseProcess.Msg("操作成功");

                            #region 操作单机版会员业务解锁
                            if (!BaseProcess.IsSingleClient)
                            {
                                //解除会员业务锁定
                                CommForms.FrmBizUnlock oFrm = new CommForms.FrmBizUnlock(memberInfo);
                                if (oFrm.ShowDialog(this) == DialogResult.OK)
                                {
                                    int lResult = oFrm.BizResult;
                                    if (lResult == 0)
                                    {
                                        BaseProcess.Msg("会员业务已经办理完成，但因通信失败造成业务锁未解除，期间对此会员不能进行其他操作\n\n您可在会员管理中对其解锁或等待五小时后的自动解锁\n\n注意请确保您已联网");
                                    }
                                    else if (lResult == 2)
                                    {
                                        BaseProcess.Msg("会员业务已经办理完成，但业务锁未解除，期间对此会员不能进行其他操作\n\n您可在会员管理中对其解锁或等待五小时后的自动解锁\n\n注意请确保您已联网");
                                    }
                                }
                            }
                            #endregion

                            this.BindMember();
                        }
                        else
                        {
                            BaseProcess.RollBackTrans();
                            BaseProcess.Msg("发生系统错误，操作已经回滚");
                        }
                    }
                }
                else
                {
                    BaseProcess.Msg("无法定位到指定的会员");
                    this.BindMember();
                }
            }
        }
        #endregion

        #region 修改会员密码
        /// <summary>
        /// Same flow as btnModifyMember_Click, using FrmModifyPass. This handler requests no lock.
        /// </summary>
        private void btnModifyPass_Click(object sender, EventArgs e)
        {
            string value = (string)BaseProcess.FindKeyValueFormGridSingle(this.dgvMemberList);
            if (value == null || value == "")
            {
                return;
            }
            //加载会员
            DataProcess.Member oMember = new DataProcess.Member();
            MemberInfo memberInfo = oMember.GetItem(value);
            if (memberInfo.MemberName != null && memberInfo.MemberName != "")
            {
                FrmModifyPass oFrm = new FrmModifyPass(memberInfo);
                if (oFrm.ShowDialog(this) == DialogResult.OK)
                {
                    this.BindMember();
                }
            }
            else
            {
                BaseProcess.Msg("无法定位到指定的会员");
                this.BindMember();
            }
        }
        #endregion

        #region 清空会员密码
        /// <summary>
        /// Clears the password by calling SetPass with an empty string. It follows the same lock,
        /// transaction, log and unlock sequence as the loss handler, with bill prefix QM.
        /// </summary>
        private void btnClearPass_Click(object sender, EventArgs e)
        {
            // As in the loss handler, the confirmation comes before the selection is checked.
            if (BaseProcess.Confirm("确认清空选定会员的密码吗？"))
            {
                string value = (string)BaseProcess.FindKeyValueFormGridSingle(this.dgvMemberList);
                if (value == null || value == "")
                {
                    return;
                }
                DataProcess.Member oMember = new DataProcess.Member();
                MemberInfo memberInfo = oMember.GetItem(value);
                if (memberInfo.MemberName != null && memberInfo.MemberName != "")
                {
                    #region 操作单机版会员业务锁定
                    if (!BaseProcess.IsSingleClient)
                    {
                        //申请锁定会员业务
                        CommForms.FrmBizLock oFrm = new CommForms.FrmBizLock(memberInfo);
                        if (oFrm.ShowDialog(this) == DialogResult.OK)
                        {
                            int lResult = oFrm.BizResult;
                            if (lResult == 0)
                            {
                                BaseProcess.Msg("通信失败，会员业务加锁不成功，不能进行一下步操作");
                                return;
                            }
                            if (lResult == 2)
                            {
                                BaseProcess.Msg("会员业务加锁失败，不能进行一下步操作");
                                return;
                            }
                            if (lResult == 3)
                            {
                                BaseProcess.Msg("当前会员在其他店有业务未完成，请耐心等待");
                                return;
                            }
                        }
                    }
                    #endregion

                    BaseProcess.StartTrans();
                    // A false result skips the log entry, rolls back and reports a system error.
                    if (oMember.SetPass(memberInfo.GID, ""))
                    {
                        MemberLog oMemberLog;
                        MemberLogInfo memberLogInfo;
                        try
                        {
                            oMemberLog = new MemberLog();
                            memberLogInfo = new MemberLogInfo();
                            memberLogInfo.GID = Utils.GID;
                            memberLogInfo.BillCode = Utils.CreateSNNumber("QM-" + GBL_SoftAccount.ID.ToString());
                            memberLogInfo.MemberID = memberInfo.GID;
                            memberLogInfo.MemberName = memberInfo.MemberName;
                            memberLogInfo.CardNumber = memberInfo.CardNumber;
                            memberLogInfo.LogType = "清空密码";
                            memberLogInfo.LogContent = "清空密码，卡号：" + memberInfo.CardNumber;
                            memberLogInfo.OperatorID = GBL_OperatorID;
                            memberLogInfo.OperatorName = GBL_OperatorName;
                            oMemberLog.Add(memberLogInfo);
                        }
                        catch
                        {
                            BaseProcess.RollBackTrans();
                            BaseProcess.Msg("发生系统错误，操作已经回滚！");
                            return;
                        }
                        BaseProcess.CommitTrans();
                        BaseProcess.Msg("密码清空成功");

                        #region 操作单机版会员业务解锁
                        if (!BaseProcess.IsSingleClient)
                        {
                            //解除会员业务锁定
                            CommForms.FrmBizUnlock oFrm = new CommForms.FrmBizUnlock(memberInfo);
                            if (oFrm.ShowDialog(this) == DialogResult.OK)
                            {
                                int lResult = oFrm.BizResult;
                                if (lResult == 0)
                                {
                                    BaseProcess.Msg("会员业务已经办理完成，但因通信失败造成业务锁未解除，期间对此会员不能进行其他操作\n\n您可在会员管理中对其解锁或等待五小时后的自动解锁\n\n注意请确保您已联网");
                                }
                                else if (lResult == 2)
                                {
                                    BaseProcess.Msg("会员业务已经办理完成，但业务锁未解除，期间对此会员不能进行其他操作\n\n您可在会员管理中对其解锁或等待五小时后的自动解锁\n\n注意请确保您已联网");
                                }
                            }
                        }
                        #endregion
                    }
                    else
                    {
                        BaseProcess.RollBackTrans();
                        BaseProcess.Msg("发生系统错误，操作已经回滚！");
                    }
                    // Rebinds after both a successful clear and a failed SetPass. Only a blocking
                    // lock result or an exception while logging returns before this line.
                    this.BindMember();
                }
                else
                {
                    BaseProcess.Msg("无法定位到指定的会员");
                    this.BindMember();
                }
            }
        }
        #endregion

        #region 会员注销/取消
        /// <summary>
        /// Toggles sign-out. A member in 正常 goes through SetSignOut with prefix ZX, and one in 注销
        /// through SetCardNormal with prefix CZX. Other statuses, such as 挂失 or 过期, change nothing
        /// but still lead to the rebind at the end.
        /// </summary>
        private void btnSignoutMember_Click(object sender, EventArgs e)
        {
            string value = (string)BaseProcess.FindKeyValueFormGridSingle(this.dgvMemberList);
            if (value == null || value == "")
            {
                return;
            }
            DataProcess.Member oMember = new DataProcess.Member();
            MemberInfo memberInfo = oMember.GetItem(value);
            if (memberInfo.MemberName != null && memberInfo.MemberName != "")
            {
                MemberLog oMemberLog;
                MemberLogInfo memberLogInfo;
                if (memberInfo.Status == "正常")
                {
                    #region 操作单机版会员业务锁定
                    if (!BaseProcess.IsSingleClient)
                    {
                        //申请锁定会员业务
                        CommForms.FrmBizLock oFrm = new CommForms.FrmBizLock(memberInfo);
                        if (oFrm.ShowDialog(this) == DialogResult.OK)
                        {
                            int lResult = oFrm.BizResult;
                            if (lResult == 0)
                            {
                                BaseProcess.Msg("通信失败，会员业务加锁不成功，不能进行一下步操作");
                                return;
                            }
                            if (lResult == 2)
                            {
                                BaseProcess.Msg("会员业务加锁失败，不能进行一下步操作");
                                return;
                            }
                            if (lResult == 3)
                            {
                                BaseProcess.Msg("当前会员在其他店有业务未完成，请耐心等待");
                                return;
                            }
                        }
                    }
                    #endregion

                    // Same transaction pattern as the loss handler: a false SetSignOut, or an
                    // exception while writing the log, rolls back.
                    BaseProcess.StartTrans();
                    if (oMember.SetSignOut(memberInfo.GID))
                    {
                        try
                        {
                            oMemberLog = new MemberLog();
                            memberLogInfo = new MemberLogInfo();
                            memberLogInfo.GID = Utils.GID;
                            memberLogInfo.BillCode = Utils.CreateSNNumber("ZX-" + GBL_SoftAccount.ID.ToString());
                            memberLogInfo.MemberID = memberInfo.GID;
                            memberLogInfo.MemberName = memberInfo.MemberName;
                            memberLogInfo.CardNumber = memberInfo.CardNumber;
                            memberLogInfo.LogType = "注销会员";
                            memberLogInfo.LogContent = "注销会员，卡号：" + memberInfo.CardNumber;
                            memberLogInfo.OperatorID = GBL_OperatorID;
                            memberLogInfo.OperatorName = GBL_OperatorName;
                            oMemberLog.Add(memberLogInfo);
                        }
                        catch
                        {
                            BaseProcess.RollBackTrans();
                            BaseProcess.Msg("发生系统错误，操作已经回滚！");
                            return;
                        }
                        // Here the success message comes only after the unlock dialog, whereas the
                        // loss handler shows its message right after the commit.
                        BaseProcess.CommitTrans();

                        #region 操作单机版会员业务解锁
                        if (!BaseProcess.IsSingleClient)
                        {
                            //解除会员业务锁定
                            CommForms.FrmBizUnlock oFrm = new CommForms.FrmBizUnlock(memberInfo);
                            if (oFrm.ShowDialog(this) == DialogResult.OK)
                            {
                                int lResult = oFrm.BizResult;
                                if (lResult == 0)
                                {
                                    BaseProcess.Msg("会员业务已经办理完成，但因通信失败造成业务锁未解除，期间对此会员不能进行其他操作\n\n您可在会员管理中对其解锁或等待五小时后的自动解锁\n\n注意请确保您已联网");
                                }
                                else if (lResult == 2)
                                {
                                    BaseProcess.Msg("会员业务已经办理完成，但业务锁未解除，期间对此会员不能进行其他操作\n\n您可在会员管理中对其解锁或等待五小时后的自动解锁\n\n注意请确保您已联网");
                                }
                            }
                        }
                        #endregion

                        BaseProcess.Msg("注销会员成功");
                    }
                    else
                    {
                        BaseProcess.RollBackTrans();
                        BaseProcess.Msg("发生系统错误，操作已经回滚！");
                    }
                }
                // The status was read before the branch above ran, and that branch does not change
                // memberInfo, so a member just signed out is not reopened in the same click.
                if (memberInfo.Status == "注销")
                {
                    #region 操作单机版会员业务锁定
                    if (!BaseProcess.IsSingleClient)
                    {
                        //申请锁定会员业务
                        CommForms.FrmBizLock oFrm = new CommForms.FrmBizLock(memberInfo);
                        if (oFrm.ShowDialog(this) == DialogResult.OK)
                        {
                            int lResult = oFrm.BizResult;
                            if (lResult == 0)
                            {
                                BaseProcess.Msg("通信失败，会员业务加锁不成功，不能进行一下步操作");
                                return;
                            }
                            if (lResult == 2)
                            {
                                BaseProcess.Msg("会员业务加锁失败，不能进行一下步操作");
                                return;
                            }
                            if (lResult == 3)
                            {
                                BaseProcess.Msg("当前会员在其他店有业务未完成，请耐心等待");
                                return;
                            }
                        }
                    }
                    #endregion

                    BaseProcess.StartTrans();
                    if (oMember.SetCardNormal(memberInfo.GID))
                    {
                        try
                        {
                            oMemberLog = new MemberLog();
                            memberLogInfo = new MemberLogInfo();
                            memberLogInfo.GID = Utils.GID;
                            // The reversal uses its own prefix CZX, so its bill codes are kept
                            // apart from the ZX codes for sign-outs.
                            memberLogInfo.BillCode = Utils.CreateSNNumber("CZX-" + GBL_SoftAccount.ID.ToString());
                            memberLogInfo.MemberID = memberInfo.GID;
                            memberLogInfo.MemberName = memberInfo.MemberName;
                            memberLogInfo.CardNumber = memberInfo.CardNumber;
                            memberLogInfo.LogType = "取消注销";
                            memberLogInfo.LogContent = "取消注销，卡号：" + memberInfo.CardNumber;
                            memberLogInfo.OperatorID = GBL_OperatorID;
                            memberLogInfo.OperatorName = GBL_OperatorName;
                            oMemberLog.Add(memberLogInfo);
                        }
                        catch
                        {
                            BaseProcess.RollBackTrans();
                            BaseProcess.Msg("发生系统错误，操作已经回滚！");
                            return;
                        }
                        BaseProcess.CommitTrans();

                        #region 操作单机版会员业务解锁
                        if (!BaseProcess.IsSingleClient)
                        {
                            //解除会员业务锁定
                            CommForms.FrmBizUnlock oFrm = new CommForms.FrmBizUnlock(memberInfo);
                            if (oFrm.ShowDialog(this) == DialogResult.OK)
                            {
                                int lResult = oFrm.BizResult;
                                if (lResult == 0)
                                {
                                    BaseProcess.Msg("会员业务已经办理完成，但因通信失败造成业务锁未解除，期间对此会员不能进行其他操作\n\n您可在会员管理中对其解锁或等待五小时后的自动解锁\n\n注意请确保您已联网");
                                }
                                else if (lResult == 2)
                                {
                                    BaseProcess.Msg("会员业务已经办理完成，但业务锁未解除，期间对此会员不能进行其他操作\n\n您可在会员管理中对其解锁或等待五小时后的自动解锁\n\n注意请确保您已联网");
                                }
                            }
                        }
                        #endregion

                        BaseProcess.Msg("取消注销会员成功");
                    }
                    else
                    {
                        BaseProcess.RollBackTrans();
                        BaseProcess.Msg("发生系统错误，操作已经回滚！");
                    }
                }
                // Rebinds for every status, including statuses that neither branch handled, unless
                // a lock result or a logging exception returned earlier.
                this.BindMember();
            }
            else
            {
                BaseProcess.Msg("无法定位到指定的会员");
                this.BindMember();
            }
        }
        #endregion

        #region 会员退卡
        /// <summary>
        /// Same flow as btnModifyMember_Click, using FrmCardBack: rebind on OK, report and rebind
        /// when the member no longer loads.
        /// </summary>
        private void btnCardBack_Click(object sender, EventArgs e)
        {
            string value = (string)BaseProcess.FindKeyValueFormGridSingle(this.dgvMemberList);
            if (value == null || value == "")
            {
                return;
            }
            //加载会员
            DataProcess.Member oMember = new DataProcess.Member();
            MemberInfo memberInfo = oMember.GetItem(value);
            if (memberInfo.MemberName != null && memberInfo.MemberName != "")
            {
                FrmCardBack oFrm = new FrmCardBack(memberInfo);
                if (oFrm.ShowDialog(this) == DialogResult.OK)
                {
                    this.BindMember();
                }
            }
            else
            {
                BaseProcess.Msg("无法定位到指定的会员");
                this.BindMember();
            }
        }
        #endregion

        #region 检索
        /// <summary>
        /// Reruns BindMember with whatever values the filter controls now hold.
        /// </summary>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            this.BindMember();
        }
        #endregion

        #region 会员选择改变
        /// <summary>
        /// Keeps the captions of the two toggle buttons in line with the selected member's status,
        /// reloaded through GetItem on every selection change.
        /// </summary>
        private void dgvMemberList_SelectionChanged(object sender, EventArgs e)
        {
            // An empty grid, or a row without a key, leaves the captions as they were.
            string value = (string)BaseProcess.FindKeyValueFormGridSingle(this.dgvMemberList);
            if (value == null || value == "")
            {
                return;
            }
            DataProcess.Member oMember = new DataProcess.Member();
            MemberInfo memberInfo = oMember.GetItem(value);
            if (memberInfo.MemberName != null && memberInfo.MemberName != "")
            {
                // The button labels only show which action the next click will take. The click
                // handlers decide again from the status they load themselves. Each of the three
                // statuses sets both labels. Any other status
                // leaves both labels as they were.
                if (memberInfo.Status == "正常")
                {
                    this.btnCardMiss.Text = "会员挂失";
                    this.btnSignoutMember.Text = "注销会员";
                }
                else if (memberInfo.Status == "挂失")
                {
                    this.btnCardMiss.Text = "取消挂失";
                    this.btnSignoutMember.Text = "注销会员";
                }
                else if (memberInfo.Status == "注销")
                {
                    this.btnSignoutMember.Text = "取消注销";
                    this.btnCardMiss.Text = "会员挂失";
                }
            }

        }
        #endregion

        #region 双击查看会员明细
        /// <summary>
        /// Shows FrmMemberInfo for the selected member with the mode text MemberInfo. Nothing is
        /// rebound afterwards, and a member that no longer loads is reported as gone.
        /// </summary>
        private void dgvMemberList_DoubleClick(object sender, EventArgs e)
        {
            string value = (string)BaseProcess.FindKeyValueFormGridSingle(this.dgvMemberList);
            if (value == null || value == "")
            {
                return;
            }
            DataProcess.Member oMember = new DataProcess.Member();
            MemberInfo memberInfo = oMember.GetItem(value);
            if (memberInfo.MemberName != null && memberInfo.MemberName != "")
            {
                FrmMemberInfo oFrm = new FrmMemberInfo(memberInfo, "MemberInfo");
                oFrm.ShowDialog(this);
            }
            else
            {
                BaseProcess.Msg("会员已经不存在");
            }
        }
        #endregion

        #region 会员变更等级
        /// <summary>
        /// Opens FrmMemberUpgradeOPEX and rebinds on OK. A member that no longer loads is reported
        /// here without a rebind.
        /// </summary>
        private void btnChangeGrade_Click(object sender, EventArgs e)
        {
            string value = (string)BaseProcess.FindKeyValueFormGridSingle(this.dgvMemberList);
            if (value == null || value == "")
            {
                return;
            }
            DataProcess.Member oMember = new DataProcess.Member();
            MemberInfo memberInfo = oMember.GetItem(value);
            if (memberInfo.MemberName != null && memberInfo.MemberName != "")
            {
                //会员等级变更窗体
                FrmMemberUpgradeOPEX oFrm = new FrmMemberUpgradeOPEX(memberInfo);
                if (oFrm.ShowDialog(this) == DialogResult.OK)
                {
                    this.BindMember();
                }
            }
            else
            {
                BaseProcess.Msg("会员已经不存在");
            }
        }
        #endregion

        #region 操作会员业务解锁
        /// <summary>
        /// Releases a member's business lock by hand. It is refused when BaseProcess.IsSingleClient
        /// is true, because this form only requests locks when it is false.
        /// </summary>
        private void btnBizUnlock_Click(object sender, EventArgs e)
        {
            if (BaseProcess.IsSingleClient)
            {
                BaseProcess.Msg("单店使用，无需会员业务锁");
                return;
            }
            // As in the other confirmed handlers, the prompt comes before the selection is
            // checked.
            if (BaseProcess.Confirm("此功能通常用于因通信故障而造成会员业务已被锁定但无法解除的例外处理方法\r\n确定执行吗？"))
            {
                string value = (string)BaseProcess.FindKeyValueFormGridSingle(this.dgvMemberList);
                if (value == null || value == "")
                {
                    return;
                }
                DataProcess.Member oMember = new DataProcess.Member();
                MemberInfo memberInfo = oMember.GetItem(value);
                if (memberInfo.MemberName != null && memberInfo.MemberName != "")
                {
                    // Starts at 0 so that a dialog closed without OK skips the log entry below.
                    int lResult = 0;
                    //解除会员业务锁定
                    CommForms.FrmBizUnlock oFrm = new CommForms.FrmBizUnlock(memberInfo);
                    // Going by the messages, 1 means the lock was released and 2 that no lock
                    // existed. Any value other than 0, 1 or 2 is shown as a communication error.
                    if (oFrm.ShowDialog(this) == DialogResult.OK)
                    {
                        lResult = oFrm.BizResult;
                        if (lResult == 0)
                        {
                            BaseProcess.Msg("通信失败，无法解锁");
                        }
                        else if (lResult == 1)
                        {
                            BaseProcess.Msg("解锁成功，您可以对会员进行业务变更了");
                        }
                        else if (lResult == 2)
                        {
                            BaseProcess.Msg("不存在对此会员的业务锁，无需解锁");
                        }
                        else
                        {
                            BaseProcess.Msg("通信发生错误");
                        }
                    }
                    // Only a successful release is logged, with prefix LK. The entry is added
                    // directly, without StartTrans or CommitTrans.
                    if (lResult == 1)
                    {
                        MemberLog oMemberLog = new MemberLog();
                        MemberLogInfo memberLogInfo = new MemberLogInfo();
                        memberLogInfo.GID = Utils.GID;
                        memberLogInfo.BillCode = Utils.CreateSNNumber("LK-" + GBL_SoftAccount.ID.ToString());
                        memberLogInfo.MemberID = memberInfo.GID;
                        memberLogInfo.MemberName = memberInfo.MemberName;
                        memberLogInfo.CardNumber = memberInfo.CardNumber;
                        memberLogInfo.LogType = "会员解锁";
                        // The timestamp uses DateTime's default ToString format for the current
                        // culture.
                        memberLogInfo.LogContent = "会员解锁，于【" + DateTime.Now.ToString() + "】执行例外解锁";
                        memberLogInfo.OperatorID = GBL_OperatorID;
                        memberLogInfo.OperatorName = GBL_OperatorName;
                        oMemberLog.Add(memberLogInfo);
                    }
                }
                else
                {
                    BaseProcess.Msg("会员已经不存在或未选择会员");
                }
            }
        }
        #endregion

        /// <summary>
        /// Takes no member from the grid selection. It opens FrmMemberScoreChange and rebinds when
        /// it returns OK.
        /// </summary>
        private void btnScoreChange_Click(object sender, EventArgs e)
        {
            FrmMemberScoreChange oFrm = new FrmMemberScoreChange();
            if (oFrm.ShowDialog(this) == DialogResult.OK)
            {
                this.BindMember();
            }
        }

        /// <summary>
        /// Exports the grid's current contents, so the file reflects the last search. The file
        /// dialog's extension and filter are set to .xls in InitializeComponent.
        /// </summary>
        private void btnExport_Click(object sender, EventArgs e)
        {
            if (this.sfdFile.ShowDialog(this) == DialogResult.OK)
            {
                string fileName = this.sfdFile.FileName;
                // The result is a bool, and the user gets a success or error message but no
                // further detail.
                if (BaseProcess.CreateExcelFileFromDataGrideView(this.dgvMemberList, "会员列表", fileName))
                {
                    BaseProcess.Msg("导出成功");
                }
                else
                {
                    BaseProcess.Msg("导出时发生错误");
                }
            }
        }

        /// <summary>
        /// Enables the two pickers only while the date filter is ticked, since they start disabled
        /// in InitializeComponent. Disabling them does not reset their values.
        /// </summary>
        private void chkSignTime_CheckedChanged(object sender, EventArgs e)
        {
            if (this.chkSignTime.Checked)
            {
                this.dtpStartTime.Enabled = true;
                this.dtpEndTime.Enabled = true;
            }
            else
            {
                this.dtpStartTime.Enabled = false;
                this.dtpEndTime.Enabled = false;
            }
        }

        /// <summary>
        /// Opens the birthday list modally. Its dialog result is ignored and the grid is not
        /// rebound.
        /// </summary>
        private void btnMemberBirth_Click(object sender, EventArgs e)
        {
            FrmBirthdayMemberList oFrm = new FrmBirthdayMemberList();
            oFrm.ShowDialog(this);
        }

        /// <summary>
        /// Opens FrmMemberBatchPSTBS modally without passing a grid member, and rebinds when it
        /// returns OK.
        /// </summary>
        private void btnPresentBalanceAndScore_Click(object sender, EventArgs e)
        {
            FrmMemberBatchPSTBS frm = new FrmMemberBatchPSTBS();
            if (frm.ShowDialog(this) == DialogResult.OK)
            {
                this.BindMember();
            }
        }
    }
}
