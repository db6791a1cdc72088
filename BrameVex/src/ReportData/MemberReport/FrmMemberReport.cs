/*
 * Shows member reports in a tabbed form. Each report tab has its own date range, search-type text,
 * search key and shop picker. Its Search button queries a business class, turns the returned array
 * into a DataSet through BaseProcess.GetDataSet, and fills that tab's grid. Its Export button
 * writes the grid, as it currently stands, to an Excel file through the one shared save dialog.
 * The constructor presets the pickers, and the Load handler then fills the shop and member-grade
 * combo boxes that the searches read. When nothing is selected, a search uses shop ID 0, the same
 * ID as the "所有店" entry. When GBL_SoftAccount.IsFlagShip is 0, the shop pickers are locked.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using Entity;
using DataProcess;
using PublicEntity;
using ControlLibs;
using FuncUtility;

namespace BrameVex.ReportData.MemberReport
{
    /// <summary>
    /// 会员消费明细表
    /// </summary>
    public partial class FrmMemberReport : BaseForm
    {
        /// <summary>
        /// Presets every date pair to the last day. The start is DateTime.Now minus one day and the
        /// end is now, so opening the form at 10:00 gives 10:00 yesterday to 10:00 today. Each
        /// DateTime.Now is read separately, so the two ends can be a few ticks more than 24 hours
        /// apart.
        /// </summary>
        public FrmMemberReport()
        {
            // This must run before the assignments below, because it creates the pickers and combo
            // boxes they write to.
            InitializeComponent();
            dtpmsStartTime.Value = DateTime.Now.AddDays(-1);
            dtpmsEndTime.Value = DateTime.Now;
            // The consumption tabs (ms, ps, ds, dc, cc) default to "所有消费" and the others (sm, fl,
            // ml, ov) to "所有内容". This text is later passed unchanged as the search-type argument.
            cbomsSearchType.Text = "所有消费";

            dtppsStartTime.Value = DateTime.Now.AddDays(-1);
            dtppsEndTime.Value = DateTime.Now;
            cbopsSearchType.Text = "所有消费";

            dtpdsStartTime.Value = DateTime.Now.AddDays(-1);
            dtpdsEndTime.Value = DateTime.Now;
            cbodsSearchType.Text = "所有消费";

            dtpsmStartTime.Value = DateTime.Now.AddDays(-1);
            dtpsmEndTime.Value = DateTime.Now;
            cbosmSearchType.Text = "所有内容";

            dtpflStartTime.Value = DateTime.Now.AddDays(-1);
            dtpflEndTime.Value = DateTime.Now;
            cboflSearchType.Text = "所有内容";

            dtpmlStartTime.Value = DateTime.Now.AddDays(-1);
            dtpmlEndTime.Value = DateTime.Now;
            cbomlSearchType.Text = "所有内容";

            dtpovStartTime.Value = DateTime.Now.AddDays(-1);
            dtpovEndTime.Value = DateTime.Now;
            cboovSearchType.Text = "所有内容";

            dtpdcStartTime.Value = DateTime.Now.AddDays(-1);
            dtpdcEndTime.Value = DateTime.Now;
            cbodcSearchType.Text = "所有消费";

            dtpccStartTime.Value = DateTime.Now.AddDays(-1);
            dtpccEndTime.Value = DateTime.Now;
            cboccSearchType.Text = "所有消费";
        }

        /// <summary>
        /// Fills the combo boxes at load time rather than in the constructor. The search handlers
        /// read SelectedItem from these boxes, so their shop filter depends on this having run.
        /// </summary>
        private void FrmMemberReport_Load(object sender, EventArgs e)
        {
            //绑定商家
            BindShop();
            // Fills cboMemberGrade and cbobdMemberGrade. Nothing from BindShop is needed here.
            BindMemberGrade();
        }
        #region 绑定店
        /// <summary>
        /// 绑定会员等级
        /// </summary>
        private void BindMemberGrade()
        {
            // Loads all grades through MemberGrade.GetList and builds a placeholder named "所有等级"
            // with an empty GID. The placeholder is passed as both of FillComboBox's last two
            // arguments, the slots where BindShop passes allShop and selfShop.
            MemberGrade memberGrade = new MemberGrade();
            MemberGradeInfo[] memberGradeList = memberGrade.GetList();
            MemberGradeInfo allMemberGrade = new MemberGradeInfo();
            allMemberGrade.GID = "";
            allMemberGrade.GradeName = "所有等级";
            BaseProcess.FillComboBox(cboMemberGrade, "GradeName", "GID", memberGradeList, allMemberGrade, allMemberGrade);
            // The same grade array and the same placeholder object are reused for the second box.
            BaseProcess.FillComboBox(cbobdMemberGrade, "GradeName", "GID", memberGradeList, allMemberGrade, allMemberGrade);
        }
        /// <summary>
        /// 绑定店
        /// </summary>
        private void BindShop()
        {
            // shops refers to the array returned by GBL_Subbranch, so the ShopName change made in
            // the loop is written into that array's element.
            SoftAccountInfo[] shops = GBL_Subbranch;
            //所有店
            SoftAccountInfo allShop = new SoftAccountInfo();
            // The all-shops entry has ID 0. This is the same value every search handler uses as
            // shopid when nothing is selected, so picking this entry and having no selection
            // produce the same query.
            allShop.ID = 0;
            allShop.ShopName = "所有店";
            //本店
            SoftAccountInfo selfShop = null;
            ArrayList list = new ArrayList();
            // A null shop array leaves the list empty and selfShop null, which the fallback below
            // handles.
            if (null != shops)
            {
                for (int i = 0; i < shops.Length; i++)
                {
                    // Every shop is added to the list in its original order. The entry whose ID
                    // equals BaseProcess.SoftAccountID differs only in two ways: its ShopName
                    // becomes "本店" and it is kept as selfShop. If several entries match, all are
                    // renamed and the last one becomes selfShop.
                    if (shops[i].ID == BaseProcess.SoftAccountID)
                    {
                        shops[i].ShopName = "本店";
                        selfShop = shops[i];
                        list.Add(shops[i]);
                    }
                    else
                    {
                        list.Add(shops[i]);
                    }
                }
            }
            // When no shop matches the current account, or there are no shops, allShop stands in.
            // This means selfShop is never null when it is passed to FillComboBox.
            if (null == selfShop) { selfShop = allShop; }
            // ArrayList.ToArray with a type returns an Array of that element type, so the cast
            // holds. An empty list gives an empty array, not null.
            SoftAccountInfo[] realShops = (SoftAccountInfo[])list.ToArray(typeof(SoftAccountInfo));
            //会员消费明细
            BaseProcess.FillComboBox(cbomsShop, "ShopName", "ID", realShops, allShop, selfShop);
            //会员项目消费明细
            BaseProcess.FillComboBox(cbopsShop, "ShopName", "ID", realShops, allShop, selfShop);
            //会员产品消费明细
            BaseProcess.FillComboBox(cbodsShop, "ShopName", "ID", realShops, allShop, selfShop);
            //会员存款续费明细
            BaseProcess.FillComboBox(cbosmShop, "ShopName", "ID", realShops, allShop, selfShop);
            //会员财务记录明细
            BaseProcess.FillComboBox(cboflShop, "ShopName", "ID", realShops, allShop, selfShop);
            //会员日志明细
            BaseProcess.FillComboBox(cbomlShop, "ShopName", "ID", realShops, allShop, selfShop);
            //会员欠款明细
            BaseProcess.FillComboBox(cboovShop, "ShopName", "ID", realShops, allShop, selfShop);
            //会员折扣消费明细
            BaseProcess.FillComboBox(cbodcShop, "ShopName", "ID", realShops, allShop, selfShop);
            //会员次卡消费明细
            BaseProcess.FillComboBox(cboccShop, "ShopName", "ID", realShops, allShop, selfShop);
            // The mt and bd tabs get the same shop array and the same two trailing arguments as
            // the nine report tabs above. That makes eleven shop boxes filled in total.
            BaseProcess.FillComboBox(cbomtShop, "ShopName", "ID", realShops, allShop, selfShop);
            BaseProcess.FillComboBox(cbobdShop, "ShopName", "ID", realShops, allShop, selfShop);
            // When IsFlagShip is 0, all eleven shop boxes are disabled after filling, so the user
            // cannot move off the entry FillComboBox left selected. Any other value leaves the
            // boxes editable.
            if (GBL_SoftAccount.IsFlagShip == 0)
            {
                cbomsShop.Enabled = false;
                cbopsShop.Enabled = false;
                cbodsShop.Enabled = false;
                cbosmShop.Enabled = false;
                cboflShop.Enabled = false;
                cbomlShop.Enabled = false;
                cboovShop.Enabled = false;
                cbodcShop.Enabled = false;
                cboccShop.Enabled = false;
                cbomtShop.Enabled = false;
                cbobdShop.Enabled = false;
            }
        }
        #endregion
        #region 会员
        #region 会员消费明细
        /// <summary>
        /// 会员消费明细统计
        /// </summary>
        private void btnmsSearch_Click(object sender, EventArgs e)
        {
            // Reads the tab's filters at click time. The dates are taken as picked, with no check
            // that the end follows the start.
            DateTime startTime = dtpmsStartTime.Value;
            DateTime endTime = dtpmsEndTime.Value;
            // Stays 0 when no shop is selected, matching the ID of the "所有店" entry.
            long shopid = 0;
            if (null != cbomsShop.SelectedItem)
            {
                // The cast holds because BindShop fills this box only from SoftAccountInfo arrays.
                shopid = ((SoftAccountInfo)cbomsShop.SelectedItem).ID;
            }
            string searchType = cbomsSearchType.Text;
            // The typed key goes through Utils.SafeString before it reaches the search.
            string searchKey = Utils.SafeString(txtmsSearchKey.Text);
            BillMain billMainOp = new BillMain();
            // Passes the range, the search-type text, the key, a literal true and the shop ID. The
            // array it returns is converted into the DataSet the grid is filled from.
            BillMainInfo[] billMainInfos = billMainOp.Search(startTime, endTime, searchType, searchKey, true, shopid);
            DataSet ds = BaseProcess.GetDataSet(billMainInfos);
            // Each entry has three colon-separated parts: the field name, the column caption, then
            // a number. For example, "ShouldPay:应收:60" pairs the field ShouldPay with the caption
            // 应收 and 60. GID comes first and is also the key field passed to FillDataGridView.
            string[] visibleFields = new string[] { "GID:GID:80", "ShopName:办理店:120", "InputTime:开单时间:120", "BillCode:业务单号:120", 
                "MemberName:会员名称:70", "OrigPrice:原价总计:60", "ShouldPay:应收:60", "ActualPay:实收:60", "CashPay:现金:55", "CreditCardPay:银行卡:70", 
                "MemberCardPay:会员卡:55", "CouponPay:代金卷:100", "FreePay:免单:100", "OverdraftPay:欠款:100", 
                "CountSuitPay:计次卡:100", "DiscountSuitPay:折扣卡:100", "ScorePay:积分支付:100", "StatusName:状态:100",
                "CustNum:客数:100", "ConsumeScore:积分:100", "OperatorName:操作员:100"};
            // The last argument is a comma-separated field list that differs per tab. It is
            // OperatorName here and "ConsumeTypeName,ItemName" on the project and product tabs.
            BaseProcess.FillDataGridView(dgvmsList, "GID", visibleFields, ds, "OperatorName");
        }
        /// <summary>
        /// 会员消费明细导出
        /// </summary>
        private void btnmsExport_Click(object sender, EventArgs e)
        {
            //获取导出的文件名
            if (sfdFile.ShowDialog(this) == DialogResult.OK)
            {
                // If the dialog is cancelled, nothing is exported and no message is shown.
                string fileName = sfdFile.FileName;
                // Exports the grid as it is, not a fresh query, so the file reflects the last
                // search run on this tab. The returned bool chooses between the success and error
                // messages.
                if (BaseProcess.CreateExcelFileFromDataGrideView(dgvmsList, "会员消费明细", fileName))
                {
                    BaseProcess.Msg("导出成功");
                }
                else
                {
                    BaseProcess.Msg("导出时发生错误");
                }
            }
        }
        #endregion
        #region 会员项目明细表
        /// <summary>
        /// 会员项目消费明细统计
        /// </summary>
        private void btnpsSearch_Click(object sender, EventArgs e)
        {
            // Same flow as the consumption search, but through BillItem, which returns one row per
            // bill item rather than per bill.
            DateTime startTime = dtppsStartTime.Value;
            DateTime endTime = dtppsEndTime.Value;
            string billItemSearchType = cbopsSearchType.Text;
            string searchKey = Utils.SafeString(txtpsSearchKey.Text);
            long shopid = 0;
            if (null != cbopsShop.SelectedItem)
            {
                shopid = ((SoftAccountInfo)cbopsShop.SelectedItem).ID;
            }
            BillItem billItemOp = new BillItem();
            // The fifth argument, 0, is what separates this project query from the product query,
            // which passes 1 in an otherwise identical call. chkPresentProjectLimited supplies the
            // seventh argument.
            BillItemInfo[] billItemInfos = billItemOp.Search(startTime, endTime, billItemSearchType, searchKey, 0, true, chkPresentProjectLimited.Checked,shopid);
            DataSet ds = BaseProcess.GetDataSet(billItemInfos);
            // Same columns as the product tab, except that ItemName is captioned 项目名称 here and
            // 产品名称 there.
            string[] visibleFields = new string[]{"GID:GID:80","ShopName:办理店:120", "BillCode:业务单号:120","CreateTime:开单时间:120","MemberName:会员名称:70",
                "ConsumeTypeName:消费类型:60","ItemName:项目名称:60","OrignFee:原价:60","DeductFee:折后价:55",
                "UsageAmt:数量:70","TotalFee:合计:55","Discount:折扣率:100"};
            BaseProcess.FillDataGridView(dgvpsList, "GID", visibleFields, ds, "ConsumeTypeName,ItemName");
        }
        /// <summary>
        /// 会员项目消费明细导出
        /// </summary>
        private void btnpsExport_Click(object sender, EventArgs e)
        {
            //获取导出的文件名
            if (sfdFile.ShowDialog(this) == DialogResult.OK)
            {
                string fileName = sfdFile.FileName;
                // Each export passes its own grid and its own report name string. All of them
                // share the single sfdFile dialog.
                if (BaseProcess.CreateExcelFileFromDataGrideView(dgvpsList, "会员项目消费明细", fileName))
                {
                    BaseProcess.Msg("导出成功");
                }
                else
                {
                    BaseProcess.Msg("导出时发生错误");
                }
            }
        }
        #endregion
        #region 会员产品明细表
        /// <summary>
        /// 会员产品消费明细统计
        /// </summary>
        private void btndsSearch_Click(object sender, EventArgs e)
        {
            DateTime startTime = dtpdsStartTime.Value;
            DateTime endTime = dtpdsEndTime.Value;
            string billItemSearchType = cbodsSearchType.Text;
            string searchKey = Utils.SafeString(txtdsSearchKey.Text);
            long shopid = 0;
            if (null != cbodsShop.SelectedItem)
            {
                shopid = ((SoftAccountInfo)cbodsShop.SelectedItem).ID;
            }
            BillItem billItemOp = new BillItem();
            // Passes 1 where the project tab passes 0, and reads chkPresentProductLimited instead
            // of the project checkbox.
            BillItemInfo[] billItemInfos = billItemOp.Search(startTime, endTime, billItemSearchType, searchKey, 1, true, chkPresentProductLimited.Checked,shopid);
            DataSet ds = BaseProcess.GetDataSet(billItemInfos);
            string[] visibleFields = new string[]{"GID:GID:80","ShopName:办理店:120", "BillCode:业务单号:120","CreateTime:开单时间:120","MemberName:会员名称:70",
                "ConsumeTypeName:消费类型:60","ItemName:产品名称:60","OrignFee:原价:60","DeductFee:折后价:55",
                "UsageAmt:数量:70","TotalFee:合计:55","Discount:折扣率:100"};
            // The key field and the extra field list match the project tab, so both item grids are
            // set up the same way.
            BaseProcess.FillDataGridView(dgvdsList, "GID", visibleFields, ds, "ConsumeTypeName,ItemName");
        }
        /// <summary>
        /// 会员产品消费明细导出
        /// </summary>
        private void btndsExport_Click(object sender, EventArgs e)
        {
            //获取导出的文件名
            if (sfdFile.ShowDialog(this) == DialogResult.OK)
            {
                string fileName = sfdFile.FileName;
                if (BaseProcess.CreateExcelFileFromDataGrideView(dgvdsList, "会员产品消费明细", fileName))
                {
                    BaseProcess.Msg("导出成功");
                }
                else
                {
                    BaseProcess.Msg("导出时发生错误");
                }
            }
        }
        #endregion
        #region 会员存款续费明细
        /// <summary>
        /// 会员存款续费明细统计
        /// </summary>
        private void btnsmSearch_Click(object sender, EventArgs e)
        {
            DateTime startTime = dtpsmStartTime.Value;
            DateTime endTime = dtpsmEndTime.Value;
            string memberBusinessSearchType = cbosmSearchType.Text;
            string searchKey = Utils.SafeString(txtsmSearchKey.Text);
            long shopid = 0;
            if (null != cbosmShop.SelectedItem)
            {
                shopid = ((SoftAccountInfo)cbosmShop.SelectedItem).ID;
            }
            MemberBusiness memberBusinessOp = new MemberBusiness();
            // This tab passes "存款" as the fifth argument. The finance tab makes the same
            // MemberBusiness.Search call with an empty string in that slot.
            MemberBusinessInfo[] memberBusinessInfos = memberBusinessOp.Search(startTime, endTime, memberBusinessSearchType, searchKey, "存款",shopid);
            DataSet ds = BaseProcess.GetDataSet(memberBusinessInfos);
            // Shows balance and score increases and decreases along with the resulting balance and
            // score. Unlike the finance tab, it has no BizType column.
            string[] visibleFields = new string[]{"GID:GID:80","ShopName:办理店:120", "BillCode:业务单号:120","CreateTime:开单时间:120",
                "MemberName:会员名称:70","CardNumber:会员卡号:60","MobilePhone:联系电话:60","BalanceIncrease:余额增加:60","BalanceDecrease:余额减少:55",
                "ModifiedBalance:当前余额:70","ScoreIncrease:积分增加:55","ScoreDecrease:积分减少:100","ModifiedScore:当前积分:100","BizReason:变更原因:100",
                "OperatorName:操作员:100"
            };
            // The extra field list here is MemberName and OperatorName.
            BaseProcess.FillDataGridView(dgvsmList, "GID", visibleFields, ds, "MemberName,OperatorName");
        }
        /// <summary>
        /// 会员存款续费明细导出
        /// </summary>
        private void btnsmExport_Click(object sender, EventArgs e)
        {
            //获取导出的文件名
            if (sfdFile.ShowDialog(this) == DialogResult.OK)
            {
                string fileName = sfdFile.FileName;
                if (BaseProcess.CreateExcelFileFromDataGrideView(dgvsmList, "会员存款续费明细", fileName))
                {
                    BaseProcess.Msg("导出成功");
                }
                else
                {
                    BaseProcess.Msg("导出时发生错误");
                }
            }
        }
        #endregion
        #region 会员财务明细表
        /// <summary>
        /// 会员财务记录明细统计
        /// </summary>
        private void btnflSearch_Click(object sender, EventArgs e)
        {
            DateTime startTime = dtpflStartTime.Value;
            DateTime endTime = dtpflEndTime.Value;
            string memberBusinessSearchType = cboflSearchType.Text;
            string searchKey = Utils.SafeString(txtflSearchKey.Text);
            long shopid = 0;
            if (null != cboflShop.SelectedItem)
            {
                shopid = ((SoftAccountInfo)cboflShop.SelectedItem).ID;
            }
            MemberBusiness memberBusinessOp = new MemberBusiness();
            // The same call as the deposit tab, with an empty string where that tab passes "存款",
            // and this tab's own search-type text.
            MemberBusinessInfo[] memberBusinessInfos = memberBusinessOp.Search(startTime, endTime, memberBusinessSearchType, searchKey, "",shopid);
            DataSet ds = BaseProcess.GetDataSet(memberBusinessInfos);
            // Adds a BizType column before BizReason. BizType is also appended to the extra field
            // list below.
            string[] visibleFields = new string[]{"GID:GID:80","ShopName:办理店:120", "BillCode:业务单号:120","CreateTime:开单时间:120",
                "MemberName:会员名称:70","CardNumber:会员卡号:60","MobilePhone:联系电话:60","BalanceIncrease:余额增加:60","BalanceDecrease:余额减少:55",
                "ModifiedBalance:当前余额:70","ScoreIncrease:积分增加:55","ScoreDecrease:积分减少:100","ModifiedScore:当前积分:100","BizType:业务类型:100",
                "BizReason:变更原因:100","OperatorName:操作员:100"
            };
            // Compared with the deposit tab, BizType is the only addition to the field list.
            BaseProcess.FillDataGridView(dgvflList, "GID", visibleFields, ds, "MemberName,OperatorName,BizType");
        }
        /// <summary>
        /// 会员财务记录明细导出
        /// </summary>
        private void btnflExport_Click(object sender, EventArgs e)
        {
            //获取导出的文件名
            if (sfdFile.ShowDialog(this) == DialogResult.OK)
            {
                string fileName = sfdFile.FileName;
                if (BaseProcess.CreateExcelFileFromDataGrideView(dgvflList, "会员财务记录明细", fileName))
                {
                    BaseProcess.Msg("导出成功");
                }
                else
                {
                    BaseProcess.Msg("导出时发生错误");
                }
            }
        }
        #endregion
        #region 会员日志明细表
        /// <summary>
        /// 会员日志明细统计
        /// </summary>
        private void btnmlSearch_Click(object sender, EventArgs e)
        {
            DateTime startTime = dtpmlStartTime.Value;
            DateTime endTime = dtpmlEndTime.Value;
            string memberLogSearchType = cbomlSearchType.Text;
            string searchKey = Utils.SafeString(txtmlSearchKey.Text);
            long shopid = 0;
            if (null != cbomlShop.SelectedItem)
            {
                shopid = ((SoftAccountInfo)cbomlShop.SelectedItem).ID;
            }
            MemberLog memberLogOp = new MemberLog();
            // MemberLog.Search takes only the range, the search-type text, the key and the shop
            // ID, with no record-kind argument.
            MemberLogInfo[] memberLogInfos = memberLogOp.Search(startTime, endTime, memberLogSearchType, searchKey,shopid);
            DataSet ds = BaseProcess.GetDataSet(memberLogInfos);
            // CreateTime is captioned 发生时间 here instead of 开单时间, and LogContent holds the log
            // text.
            string[] visibleFields = new string[]{"GID:GID:80","ShopName:办理店:120","BillCode:业务单号:120","CreateTime:发生时间:120",
                "LogType:日志类型:120","MemberName:会员名称:70","CardNumber:会员卡号:60","LogContent:日志内容:60","OperatorName:操作员:60"
            };
            // The extra field list here is LogType and OperatorName.
            BaseProcess.FillDataGridView(dgvmlList, "GID", visibleFields, ds, "LogType,OperatorName");
        }
        /// <summary>
        /// 会员日志明细导出
        /// </summary>
        private void btnmlExport_Click(object sender, EventArgs e)
        {
            //获取导出的文件名
            if (sfdFile.ShowDialog(this) == DialogResult.OK)
            {
                string fileName = sfdFile.FileName;
                // Same export pattern as the other tabs, writing dgvmlList under the member-log
                // report name.
                if (BaseProcess.CreateExcelFileFromDataGrideView(dgvmlList, "会员日志明细", fileName))
                {
                    BaseProcess.Msg("导出成功");
                }
                else
                {
                    BaseProcess.Msg("导出时发生错误");
                }
            }
        }
        #endregion
        #endregion

        /// <summary>
        /// Container for the form's non-visual components.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Holds the eleven TabPage fields below, one per member report.
        /// </summary>
        private ControlLibs.TabControlEx.TabControlEx tcMain;
        private System.Windows.Forms.TabPage tpMemberConsume;
        private System.Windows.Forms.TabPage tpMemberProjectConsume;
        private System.Windows.Forms.TabPage tpMemberProductConsume;
        private System.Windows.Forms.TabPage tpMemberStore;
        private System.Windows.Forms.TabPage tpMemberFinance;
        private System.Windows.Forms.TabPage tpMemberLog;
        private System.Windows.Forms.TabPage tpMemberOverdraft;
        private System.Windows.Forms.TabPage tpMemberDiscountConsume;
        private System.Windows.Forms.TabPage tpMemberCountConsume;
        private System.Windows.Forms.TabPage tpMemberTimeLen;
        private System.Windows.Forms.TabPage tpMemberBirth;
        /// <summary>
        /// Filled by btnmsSearch_Click and read by btnmsExport_Click. Each two-letter prefix (ms,
        /// ps, ds, sm, fl, ml) ties a grid to its own search and export pair.
        /// </summary>
        private ControlLibs.DataGridViewEx.DataGridViewEx dgvmsList;
        private ControlLibs.PanelEx.PanelEx panelEx1;
        private ControlLibs.TextBoxEx.TextBoxEx txtmsSearchKey;
        private ControlLibs.ButtonEx.ButtonEx btnmsExport;
        private ControlLibs.ButtonEx.ButtonEx btnmsSearch;
        private ControlLibs.ComboBoxEx.ComboBoxEx cbomsSearchType;
        private ControlLibs.LabelEx.LabelEx labelEx3;
        private ControlLibs.DateTimePickerEx.DateTimePickerEx dtpmsEndTime;
        private ControlLibs.LabelEx.LabelEx labelEx2;
        private ControlLibs.DateTimePickerEx.DateTimePickerEx dtpmsStartTime;
        private ControlLibs.LabelEx.LabelEx labelEx1;
        private ControlLibs.DataGridViewEx.DataGridViewEx dgvpsList;
        private ControlLibs.PanelEx.PanelEx panelEx2;
        private ControlLibs.DataGridViewEx.DataGridViewEx dgvdsList;
        private ControlLibs.PanelEx.PanelEx panelEx3;
        private ControlLibs.DataGridViewEx.DataGridViewEx dgvsmList;
        private ControlLibs.PanelEx.PanelEx panelEx4;
        private ControlLibs.DataGridViewEx.DataGridViewEx dgvflList;
        private ControlLibs.PanelEx.PanelEx panelEx5;
        private ControlLibs.DataGridViewEx.DataGridViewEx dgvmlList;
        private ControlLibs.PanelEx.PanelEx panelEx6;
        private ControlLibs.DataGridViewEx.DataGridViewEx dgvovList;
        private ControlLibs.PanelEx.PanelEx panelEx7;
        /// <summary>
        /// The discount-consumption grid is named dgvdclList, while the other controls on that tab
        /// use the dc prefix.
        /// </summary>
        private ControlLibs.DataGridViewEx.DataGridViewEx dgvdclList;
        private ControlLibs.PanelEx.PanelEx panelEx8;
        private ControlLibs.DataGridViewEx.DataGridViewEx dgvccList;
        private ControlLibs.PanelEx.PanelEx panelEx9;
        private ControlLibs.DataGridViewEx.DataGridViewEx dgvmtList;
        private ControlLibs.PanelEx.PanelEx panelEx10;
        private ControlLibs.ButtonEx.ButtonEx btnmtExport;
        private ControlLibs.ButtonEx.ButtonEx btnmtSearch;
        /// <summary>
        /// Filled by BindMemberGrade together with cbobdMemberGrade, both starting on the "所有等级"
        /// placeholder.
        /// </summary>
        private ControlLibs.ComboBoxEx.ComboBoxEx cboMemberGrade;
        private ControlLibs.LabelEx.LabelEx labelEx28;
        private ControlLibs.DataGridViewEx.DataGridViewEx dgvbdList;
        private ControlLibs.PanelEx.PanelEx panelEx11;
        /// <summary>
        /// Filled by BindShop and disabled with the other ten shop boxes when IsFlagShip is 0.
        /// </summary>
        private ControlLibs.ComboBoxEx.ComboBoxEx cbobdShop;
        private ControlLibs.LabelEx.LabelEx labelEx29;
        private ControlLibs.ButtonEx.ButtonEx btnbdExport;
        private ControlLibs.ButtonEx.ButtonEx btnbdSearch;
        private ControlLibs.ComboBoxEx.ComboBoxEx cbobdMemberGrade;
        private ControlLibs.LabelEx.LabelEx labelEx30;
        /// <summary>
        /// The single SaveFileDialog used by every export handler, so the file name chosen on one
        /// tab stays in the dialog for the next.
        /// </summary>
        private System.Windows.Forms.SaveFileDialog sfdFile;
        private ControlLibs.LabelEx.LabelEx labelEx31;
        /// <summary>
        /// Read by btnmsSearch_Click. A null SelectedItem there falls back to shop ID 0.
        /// </summary>
        private ControlLibs.ComboBoxEx.ComboBoxEx cbomsShop;
        private ControlLibs.ComboBoxEx.ComboBoxEx cbopsShop;
        private ControlLibs.LabelEx.LabelEx labelEx4;
        private ControlLibs.TextBoxEx.TextBoxEx txtpsSearchKey;
        private ControlLibs.ButtonEx.ButtonEx btnpsExport;
        private ControlLibs.ButtonEx.ButtonEx btnpsSearch;
        private ControlLibs.ComboBoxEx.ComboBoxEx cbopsSearchType;
        private ControlLibs.LabelEx.LabelEx labelEx5;
        private ControlLibs.DateTimePickerEx.DateTimePickerEx dtppsEndTime;
        private ControlLibs.LabelEx.LabelEx labelEx6;
        private ControlLibs.DateTimePickerEx.DateTimePickerEx dtppsStartTime;
        private ControlLibs.LabelEx.LabelEx labelEx32;
        private ControlLibs.ComboBoxEx.ComboBoxEx cbodsShop;
        private ControlLibs.LabelEx.LabelEx labelEx7;
        private ControlLibs.TextBoxEx.TextBoxEx txtdsSearchKey;
        private ControlLibs.ButtonEx.ButtonEx btndsExport;
        private ControlLibs.ButtonEx.ButtonEx btndsSearch;
        private ControlLibs.ComboBoxEx.ComboBoxEx cbodsSearchType;
        private ControlLibs.LabelEx.LabelEx labelEx8;
        private ControlLibs.DateTimePickerEx.DateTimePickerEx dtpdsEndTime;
        private ControlLibs.LabelEx.LabelEx labelEx9;
        private ControlLibs.DateTimePickerEx.DateTimePickerEx dtpdsStartTime;
        private ControlLibs.LabelEx.LabelEx labelEx33;
        private ControlLibs.ComboBoxEx.ComboBoxEx cbosmShop;
        private ControlLibs.LabelEx.LabelEx labelEx10;
        private ControlLibs.TextBoxEx.TextBoxEx txtsmSearchKey;
        private ControlLibs.ButtonEx.ButtonEx btnsmExport;
        private ControlLibs.ButtonEx.ButtonEx btnsmSearch;
        private ControlLibs.ComboBoxEx.ComboBoxEx cbosmSearchType;
        private ControlLibs.LabelEx.LabelEx labelEx11;
        private ControlLibs.DateTimePickerEx.DateTimePickerEx dtpsmEndTime;
        private ControlLibs.LabelEx.LabelEx labelEx12;
        private ControlLibs.DateTimePickerEx.DateTimePickerEx dtpsmStartTime;
        private ControlLibs.LabelEx.LabelEx labelEx34;
        private ControlLibs.ComboBoxEx.ComboBoxEx cboflShop;
        private ControlLibs.LabelEx.LabelEx labelEx13;
        private ControlLibs.TextBoxEx.TextBoxEx txtflSearchKey;
        private ControlLibs.ButtonEx.ButtonEx btnflExport;
        private ControlLibs.ButtonEx.ButtonEx btnflSearch;
        private ControlLibs.ComboBoxEx.ComboBoxEx cboflSearchType;
        private ControlLibs.LabelEx.LabelEx labelEx14;
        private ControlLibs.DateTimePickerEx.DateTimePickerEx dtpflEndTime;
        private ControlLibs.LabelEx.LabelEx labelEx15;
        private ControlLibs.DateTimePickerEx.DateTimePickerEx dtpflStartTime;
        private ControlLibs.LabelEx.LabelEx labelEx35;
        private ControlLibs.ComboBoxEx.ComboBoxEx cbomlShop;
        private ControlLibs.LabelEx.LabelEx labelEx16;
        private ControlLibs.TextBoxEx.TextBoxEx txtmlSearchKey;
        private ControlLibs.ButtonEx.ButtonEx btnmlExport;
        private ControlLibs.ButtonEx.ButtonEx btnmlSearch;
        private ControlLibs.ComboBoxEx.ComboBoxEx cbomlSearchType;
        private ControlLibs.LabelEx.LabelEx labelEx17;
        private ControlLibs.DateTimePickerEx.DateTimePickerEx dtpmlEndTime;
        private ControlLibs.LabelEx.LabelEx labelEx18;
        private ControlLibs.DateTimePickerEx.DateTimePickerEx dtpmlStartTime;
        private ControlLibs.LabelEx.LabelEx labelEx36;
        private ControlLibs.ComboBoxEx.ComboBoxEx cboovShop;
        private ControlLibs.LabelEx.LabelEx labelEx19;
        private ControlLibs.TextBoxEx.TextBoxEx txtovSearchKey;
        private ControlLibs.ButtonEx.ButtonEx btnovExport;
        private ControlLibs.ButtonEx.ButtonEx btnovSearch;
        private ControlLibs.ComboBoxEx.ComboBoxEx cboovSearchType;
        private ControlLibs.LabelEx.LabelEx labelEx20;
        private ControlLibs.DateTimePickerEx.DateTimePickerEx dtpovEndTime;
        private ControlLibs.LabelEx.LabelEx labelEx21;
        private ControlLibs.DateTimePickerEx.DateTimePickerEx dtpovStartTime;
        private ControlLibs.LabelEx.LabelEx labelEx37;
        private ControlLibs.ComboBoxEx.ComboBoxEx cbodcShop;
        private ControlLibs.LabelEx.LabelEx labelEx22;
        private ControlLibs.TextBoxEx.TextBoxEx txtdcSearchKey;
        private ControlLibs.ButtonEx.ButtonEx btndcExport;
        private ControlLibs.ButtonEx.ButtonEx btndcSearch;
        private ControlLibs.ComboBoxEx.ComboBoxEx cbodcSearchType;
        private ControlLibs.LabelEx.LabelEx labelEx23;
        private ControlLibs.DateTimePickerEx.DateTimePickerEx dtpdcEndTime;
        private ControlLibs.LabelEx.LabelEx labelEx24;
        private ControlLibs.DateTimePickerEx.DateTimePickerEx dtpdcStartTime;
        private ControlLibs.LabelEx.LabelEx labelEx38;
        private ControlLibs.ComboBoxEx.ComboBoxEx cboccShop;
        private ControlLibs.LabelEx.LabelEx labelEx25;
        private ControlLibs.TextBoxEx.TextBoxEx txtccSearchKey;
        private ControlLibs.ButtonEx.ButtonEx btnccExport;
        private ControlLibs.ButtonEx.ButtonEx btnccSearch;
        private ControlLibs.ComboBoxEx.ComboBoxEx cboccSearchType;
        private ControlLibs.LabelEx.LabelEx labelEx26;
        private ControlLibs.DateTimePickerEx.DateTimePickerEx dtpccEndTime;
        private ControlLibs.LabelEx.LabelEx labelEx27;
        private ControlLibs.DateTimePickerEx.DateTimePickerEx dtpccStartTime;
        private ControlLibs.LabelEx.LabelEx labelEx39;
        /// <summary>
        /// Filled by BindShop with the same shop array and defaults as the report tabs.
        /// </summary>
        private ControlLibs.ComboBoxEx.ComboBoxEx cbomtShop;
        private ControlLibs.LabelEx.LabelEx labelEx40;
        /// <summary>
        /// Its Checked value is passed to BillItem.Search by the project tab.
        /// chkPresentProductLimited does the same for the product tab.
        /// </summary>
        private ControlLibs.CheckBoxEx.CheckBoxEx chkPresentProjectLimited;
        private ControlLibs.CheckBoxEx.CheckBoxEx chkPresentProductLimited;
    }
}
