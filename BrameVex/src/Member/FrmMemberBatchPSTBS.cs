/*
 * Filters the current account's members by grade, total consumption, current score, membership
 * length and, optionally, last visit date. The results fill a grid with every row pre-checked. A
 * fixed balance and score gift can then be added to every checked member in one database
 * transaction. Load fills the grade list, the search button rebuilds the grid, and the execute
 * button reads the checked GIDs and calls Member.Store for each one, writing a member log entry
 * after each success. The shared IsWorking flag blocks a second run while one is active.
 */
using System;
using System.Windows.Forms;
using ControlLibs;
using Entity;
using DataProcess;
using FuncUtility;
using System.Collections;

namespace BrameVex.Member
{
    /// <summary>
    /// 会员批量赠送余额及积分的窗口，按条件筛选会员后对勾选的会员执行赠送。
    /// </summary>
    public partial class FrmMemberBatchPSTBS : ControlLibs.BaseForm
    {
        /// <summary>
        /// Set to true just before the transaction starts, and set back to false on commit, on
        /// rollback and in the exception handler.
        /// </summary>
        private bool IsWorking;

        /// <summary>
        /// 构造
        /// </summary>
        public FrmMemberBatchPSTBS()
        {
            InitializeComponent();
            // Replaces the fixed designer dates with a default range covering the past month. The
            // pickers stay disabled until the last-consumption box is ticked.
            dtpLastConsumeStart.Value = DateTime.Now.AddMonths(-1);
            dtpLastConsumeEnd.Value = DateTime.Now;
        }
        private void FrmMemberBatchPSTBS_Load(object sender, EventArgs e)
        {
            // The grade list must be filled before searching, because btnSearch_Click casts
            // SelectedItem to MemberGradeInfo and reads its GID.
            this.BindGrade();
        }
        /// <summary>
        /// 绑定会员等级下拉
        /// </summary>
        private void BindGrade()
        {
            DataProcess.MemberGrade o = new DataProcess.MemberGrade();
            MemberGradeInfo[] gs = o.GetList();
            // With no grades, the form shows a message and sets DialogResult to Cancel, which
            // closes a modal dialog.
            if (gs.Length <= 0)
            {
                //如果连会员等级都没有建立，需要首先建立会员等级
                BaseProcess.Msg("请先创建会员等级！");
                this.DialogResult = DialogResult.Cancel;
            }
            // The "all members" entry has an empty GID, and that empty string is what the search
            // receives when it is selected.
            MemberGradeInfo e1 = new MemberGradeInfo();
            e1.GID = "";
            e1.GradeName = "所有会员";
            BaseProcess.FillComboBox(cboMemberGrade, "GradeName", "GID", gs, e1, e1);
        }

        private void chkLastConsume_CheckedChanged(object sender, EventArgs e)
        {
            // The dates are read by the search even while disabled; isiscons tells
            // SelectMatchMembers whether to apply them.
            dtpLastConsumeStart.Enabled = chkLastConsume.Checked;
            dtpLastConsumeEnd.Enabled = chkLastConsume.Checked;
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            MemberGradeInfo g = (MemberGradeInfo)cboMemberGrade.SelectedItem;
            decimal totalconsumestart = Utils.GetDecimal(txtTotalConsumeStart.Text);
            decimal totalconsumeend = Utils.GetDecimal(txtTotalConsumeEnd.Text);
            // The on-form note says an upper bound of zero means no upper limit. The bounds are
            // passed on unchanged, so a score range of 100 to 0 means at least 100.
            int scorestart = Utils.GetInt(txtScoreStart.Text);
            int scoreend = Utils.GetInt(txtScoreEnd.Text);
            int memberlenstart = Utils.GetInt(txtMemberLenStart.Text);
            int memberlenend = Utils.GetInt(txtMemberLenEnd.Text);
            bool isiscons = chkLastConsume.Checked;
            DateTime s=dtpLastConsumeStart.Value;
            DateTime e1 = dtpLastConsumeEnd.Value;
            DataProcess.Member o = new DataProcess.Member();
            // Only members of the current account, BaseProcess.SoftAccountID, are searched.
            MemberInfo[] ms = o.SelectMatchMembers(g.GID, totalconsumestart, totalconsumeend, scorestart, scoreend, memberlenstart, memberlenend, isiscons, s, e1, BaseProcess.SoftAccountID);
            dgvList.Rows.Clear();//先清除已有记录，然后进行重新绑定
            for (int i = 0; i < ms.Length; i++)
            {
                // The values must follow the designer's column order. The leading true pre-checks
                // the MSelect box.
                dgvList.Rows.Add(true, ms[i].GID, ms[i].MemberName, ms[i].GradeName, ms[i].CardNumber, ms[i].MobilePhone,
                    ms[i].Balance, ms[i].BalanceScore, ms[i].TotalConsume, ms[i].LastConsumeTime, ms[i].MemberTimeLen);
            }
        }
        /// <summary>
        /// 面向会员的余额和积分赠送
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnExecute_Click(object sender, EventArgs e)
        {
            if (IsWorking)
            {
                BaseProcess.Msg("赠送正在执行，请耐心等待。。。");
                return;
            }
            if (BaseForm.GBL_OperatorName != "admin")
            {
                BaseProcess.Msg("请使用admin操作员进行本操作！");
                return;
            }
            //先检查选择了多少个会员
            ArrayList sv = new ArrayList();
            for (int i = 0; i < dgvList.Rows.Count; i++)
            {
                // Rows come only from the search, since users cannot add rows, so MSelect always
                // holds a bool here.
                bool isSel = (bool)dgvList.Rows[i].Cells["MSelect"].Value;
                if (isSel)
                {
                    //如果是勾选了，
                    string gd = dgvList.Rows[i].Cells["GID"].Value == null ? "" : dgvList.Rows[i].Cells["GID"].Value.ToString();
                    if (gd != "")
                    {
                        sv.Add(gd);
                    }
                }
            }
            if (sv.Count <= 0)
            {
                BaseProcess.Msg("没有选择任何会员");
                return;
            }
            decimal presentbalance = Utils.GetDecimal(txtPresentBalance.Text);
            int presentscore = Utils.GetInt(txtPresentScore.Text);
            // The gift goes ahead if either amount is positive. For example, a balance of 0 with a
            // score of 50 gives score only.
            if (presentbalance <= 0 && presentscore <= 0)
            {
                BaseProcess.Msg("赠送卡金和积分均为0，无法执行赠送！");
                return;
            }
            if (BaseProcess.Confirm("确认给【" + sv.Count + "】位会员赠送卡金【" + presentbalance.ToString("C", BaseForm.GBL_NFI) + "】，积分【" + presentscore + "】吗？\r\n本操作可能需要较长时间处理，请耐心等待完成！"))
            {
                bool hasErr = false;
                string[] ss = (string[])sv.ToArray(typeof(string));
                // One bill code, built from "ZS-" plus the account ID, is shared by every member
                // in the batch and by their log entries.
                string billcode = Utils.CreateSNNumber("ZS-" + BaseForm.GBL_SoftAccount.ID.ToString());
                DataProcess.Member m = new DataProcess.Member();
                MemberLog ml = new MemberLog();
                IsWorking = true;
                // Opening the transaction before the loop lets all Store calls and log writes
                // commit or roll back together.
                BaseProcess.StartTrans();
                try
                {
                    for (int i = 0; i < ss.Length; i++)
                    {
                        MemberInfo o = m.GetItem(ss[i]);
                        // A member whose loaded record has an empty name is skipped without being
                        // counted as an error.
                        if (o.MemberName != null && o.MemberName != "")
                        {
                            // A false result marks the whole batch as failed. The loop still runs
                            // through the remaining members, and everything is then rolled back.
                            if (m.Store(o, billcode, "店内赠送", 0, presentbalance, presentscore, BaseForm.GBL_OperatorID, BaseForm.GBL_OperatorName))
                            {
                                MemberLogInfo l = new MemberLogInfo();
                                l.GID = Utils.GID;
                                l.BillCode = billcode;
                                l.MemberID = o.GID;
                                l.MemberName = o.MemberName;
                                l.CardNumber = o.CardNumber;
                                l.LogType = "会员存款";
                                l.LogContent = "店内赠送，赠送金额：" + presentbalance.ToString("C", GBL_NFI) + "，赠送积分：" + presentscore.ToString();
                                l.OperatorID = GBL_OperatorID;
                                l.OperatorName = GBL_OperatorName;
                                ml.Add(l);
                            }
                            else
                            {
                                //一个步骤失败了，就视为失败
                                hasErr = true;
                            }
                        }
                    }
                    if (!hasErr)
                    {
                        BaseProcess.CommitTrans();
                        BaseProcess.Msg("赠送操作成功");
                        IsWorking = false;
                        // Setting DialogResult to OK closes a modal form after the commit.
                        this.DialogResult = DialogResult.OK;
                    }
                    else
                    {
                        BaseProcess.RollBackTrans();
                        BaseProcess.Msg("发生一个或多个错误，操作已经回滚");
                        IsWorking = false;
                        this.DialogResult = DialogResult.Cancel;
                    }
                }
                catch
                {
                    // Any exception thrown in the loop, including from GetItem or the log write,
                    // undoes the whole batch.
                    BaseProcess.RollBackTrans();
                    BaseProcess.Msg("发生系统错误，操作已经回滚");
                    IsWorking = false;
                    this.DialogResult = DialogResult.Cancel;
                }
            }
        }
    }
}
