/*
 * Settles one bill in a modal dialog. On Load, BindInfo reads the bill header and its lines, and
 * for a member bill also the member and the member's grade, into fields that later steps share.
 * While the operator types, the cash, bank card and member card boxes feed SumPay, and the points
 * box first turns money into points using the grade's ConvertRate. On Enter or the save button,
 * btnSave_Click checks the amounts, the member password, the balances and the member lock, then
 * writes the bill, finance rows, member consume, commissions, suit balances, stock, queued texts
 * and brand inside one transaction. After the commit it prints the receipt, releases the lock and
 * closes with OK; SumConsumeScore and the text and receipt helpers read bmi, bii and mi, so
 * BindInfo has to have filled them first.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using ControlLibs;
using ControlLibs.ButtonEx;
using ControlLibs.CheckBoxEx;
using ControlLibs.CheckedListBoxEx;
using ControlLibs.DateTimePickerEx;
using ControlLibs.GroupBoxEx;
using ControlLibs.LabelEx;
using ControlLibs.NumericUpDownEx;
using ControlLibs.NumberTextBoxEx;
using ControlLibs.PanelEx;
using BrameVex.CommForms;
using FuncUtility;
using Entity;
using DataProcess;
using System.Data.SqlClient;


namespace BrameVex.Business
{
	/// <summary>
	/// FrmEasyCheckOut 的摘要说明。
	/// </summary>
	public class FrmEasyCheckOut : BaseForm
	{
        /// <summary>
        /// Key of the bill to settle, given to the constructor. BindInfo refuses a null or empty
        /// key and loads the header and lines by it.
        /// </summary>
        private string BillID = "";
        /// <summary>
        /// Bill header loaded by BindInfo. btnSave_Click overwrites its payment fields and
        /// ConsumeScore and passes it to CheckOut. The member log, the texts and the receipt then
        /// read those saved values back from it.
        /// </summary>
        private BillMainInfo bmi;
        /// <summary>
        /// Bill lines loaded by BindInfo, which rejects an empty array. The points, suit deduction,
        /// stock, text and receipt code all walk this same array in its stored order.
        /// </summary>
        private BillItemInfo[] bii;
        /// <summary>
        /// Member for a bill whose MemberID is not empty, otherwise left null. A loaded record with
        /// an empty MemberName is handled as a non-member throughout, which is why the member
        /// branches test both mi and MemberName.
        /// </summary>
        private MemberInfo mi;
        /// <summary>
        /// Grade of mi, looked up by its GradeID. ConvertRate is the number of points worth one
        /// unit of money, so the points box and btnSave_Click multiply the money entered by it.
        /// </summary>
        private MemberGradeInfo mgi;
        /// <summary>
        /// Copy of the bill total that SumPay compares the entered payments against.
        /// </summary>
        private decimal ShouldPay;
        /// <summary>
        /// Amount given to GetTypePerforAmt as the count-suit channel when commissions are split.
        /// </summary>
        private decimal CountSuitFee;
        /// <summary>
        /// Amount given to GetTypePerforAmt as the discount-suit channel when commissions are
        /// split.
        /// </summary>
        private decimal DiscountSuitFee;
        /// <summary>
        /// True while btnSave is writing a checkout.
        /// </summary>
        private bool IsCheckOuting;
        /// <summary>
        /// Points taken for the points payment, worked out in btnSave (0 without points).
        /// </summary>
        private int MemberScoreDeduct;
        #region WinForm属性
        /// <summary>
        /// Designer container, released in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private PanelEx panelEx1;
        private LabelEx lblBillCode;
        private LabelEx labelEx1;
        private LabelEx labelEx2;
        /// <summary>
        /// Shows bmi.ShouldPay as currency once BindInfo has run, and the designer's 加载中... text
        /// until then.
        /// </summary>
        private LabelEx lblShouldPay;
        private GroupBoxEx groupBoxEx1;
        private LabelEx labelEx3;
        /// <summary>
        /// Bank card money. It is booked under 银行卡 and counted with cash in the commission cash
        /// share.
        /// </summary>
        private NumberTextBoxEx txtCreditCardPay;
        private LabelEx labelEx4;
        /// <summary>
        /// Cash money. BindInfo prefills it with the full bill total.
        /// </summary>
        private NumberTextBoxEx txtCashPay;
        /// <summary>
        /// Member card money. BindInfo enables it only for a named member.
        /// </summary>
        private NumberTextBoxEx txtMemberCardPay;
        private LabelEx labelEx5;
        /// <summary>
        /// Change due, written by SumPay each time a payment box changes.
        /// </summary>
        private LabelEx lblMoneyBack;
        private LabelEx labelEx7;
        private LabelEx labelEx23;
        /// <summary>
        /// Number of receipt copies, read after the commit. The designer sets both its minimum and
        /// its starting value to 1.
        /// </summary>
        private NumericUpDownEx txtPrintAmt;
        private CheckBoxEx chkPrint;
        /// <summary>
        /// Only ticks the texts on. Queuing them also needs the SMS link, a named member and a
        /// mobile number that passes IsValidMobile.
        /// </summary>
        private CheckBoxEx chkSendSms;
        /// <summary>
        /// Read by SumConsumeScore and by the points confirmation in btnSave_Click. Unchecked means
        /// the bill earns no points at all.
        /// </summary>
        private CheckBoxEx chkCanScore;
        private ButtonEx btnSave;
        private ButtonEx btnCancel;
        private LabelEx labelEx6;
        private LabelEx labelEx8;
        /// <summary>
        /// Money to pay with points. BindInfo enables it only for a named member whose grade has a
        /// positive ConvertRate.
        /// </summary>
        private NumberTextBoxEx txtScorePay;
        private GroupBoxEx groupBoxEx2;
        private LabelEx labelEx11;
        private LabelEx lblMemberName;
        private LabelEx lblMemerCard;
        private LabelEx labelEx14;
        private LabelEx lblMemberBalance;
        private LabelEx labelEx16;
        private LabelEx lblMemberScore;
        private LabelEx labelEx18;
        private LabelEx labelEx9;
        private PanelEx panelEx2;
        /// <summary>
        /// Shows the grade's rate as "N分=1元" when points payment is offered. Otherwise it keeps the
        /// designer's 不能折现 text.
        /// </summary>
        private LabelEx lblScoreConvertRate;
        /// <summary>
        /// Points needed for the amount in txtScorePay, refreshed by txtScorePay_TextChanged.
        /// </summary>
        private LabelEx lblScoreDeduct;
        private LabelEx labelEx10;
        private LabelEx labelEx19;
        #endregion

        /// <summary>
        /// Stores the bill key only. All loading waits for the Load event, so BindInfo can close
        /// the dialog by setting DialogResult.
        /// </summary>
        public FrmEasyCheckOut(string _BillID)
		{
			//
			// Windows 窗体设计器支持所必需的
			//
			InitializeComponent();

            BillID = _BillID;

            // The send step at checkout also checks GBL_IsSmsConnected, so disabling the box here
            // only matches what the screen offers.
            if (!GBL_IsSmsConnected)
            {
                chkSendSms.Enabled = false;
            }
		}

		/// <summary>
		/// Releases the designer container, then lets the base form dispose.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// disposing is true on an explicit Dispose, and the managed components are released
			// only in that case.
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows 窗体设计器生成的代码
		/// <summary>
		/// 设计器支持所需的方法 - 不要使用代码编辑器修改
		/// 此方法的内容。
		/// </summary>
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmEasyCheckOut));
            this.panelEx1 = new ControlLibs.PanelEx.PanelEx();
            this.lblMoneyBack = new ControlLibs.LabelEx.LabelEx();
            this.labelEx7 = new ControlLibs.LabelEx.LabelEx();
            this.lblShouldPay = new ControlLibs.LabelEx.LabelEx();
            this.labelEx2 = new ControlLibs.LabelEx.LabelEx();
            this.lblBillCode = new ControlLibs.LabelEx.LabelEx();
            this.labelEx1 = new ControlLibs.LabelEx.LabelEx();
            this.groupBoxEx1 = new ControlLibs.GroupBoxEx.GroupBoxEx();
            this.panelEx2 = new ControlLibs.PanelEx.PanelEx();
            this.lblScoreConvertRate = new ControlLibs.LabelEx.LabelEx();
            this.lblScoreDeduct = new ControlLibs.LabelEx.LabelEx();
            this.labelEx10 = new ControlLibs.LabelEx.LabelEx();
            this.labelEx19 = new ControlLibs.LabelEx.LabelEx();
            this.labelEx9 = new ControlLibs.LabelEx.LabelEx();
            this.txtScorePay = new ControlLibs.NumberTextBoxEx.NumberTextBoxEx();
            this.labelEx8 = new ControlLibs.LabelEx.LabelEx();
            this.txtMemberCardPay = new ControlLibs.NumberTextBoxEx.NumberTextBoxEx();
            this.labelEx5 = new ControlLibs.LabelEx.LabelEx();
            this.txtCreditCardPay = new ControlLibs.NumberTextBoxEx.NumberTextBoxEx();
            this.labelEx4 = new ControlLibs.LabelEx.LabelEx();
            this.txtCashPay = new ControlLibs.NumberTextBoxEx.NumberTextBoxEx();
            this.labelEx3 = new ControlLibs.LabelEx.LabelEx();
            this.labelEx23 = new ControlLibs.LabelEx.LabelEx();
            this.txtPrintAmt = new ControlLibs.NumericUpDownEx.NumericUpDownEx();
            this.chkPrint = new ControlLibs.CheckBoxEx.CheckBoxEx();
            this.chkSendSms = new ControlLibs.CheckBoxEx.CheckBoxEx();
            this.chkCanScore = new ControlLibs.CheckBoxEx.CheckBoxEx();
            this.btnSave = new ControlLibs.ButtonEx.ButtonEx();
            this.btnCancel = new ControlLibs.ButtonEx.ButtonEx();
            this.labelEx6 = new ControlLibs.LabelEx.LabelEx();
            this.groupBoxEx2 = new ControlLibs.GroupBoxEx.GroupBoxEx();
            this.lblMemberScore = new ControlLibs.LabelEx.LabelEx();
            this.labelEx18 = new ControlLibs.LabelEx.LabelEx();
            this.lblMemberBalance = new ControlLibs.LabelEx.LabelEx();
            this.labelEx16 = new ControlLibs.LabelEx.LabelEx();
            this.lblMemerCard = new ControlLibs.LabelEx.LabelEx();
            this.labelEx14 = new ControlLibs.LabelEx.LabelEx();
            this.lblMemberName = new ControlLibs.LabelEx.LabelEx();
            this.labelEx11 = new ControlLibs.LabelEx.LabelEx();
            this.panelEx1.SuspendLayout();
            this.groupBoxEx1.SuspendLayout();
            this.panelEx2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtPrintAmt)).BeginInit();
            this.groupBoxEx2.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelEx1
            // 
            this.panelEx1.BackColor = System.Drawing.Color.White;
            this.panelEx1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelEx1.Controls.Add(this.lblMoneyBack);
            this.panelEx1.Controls.Add(this.labelEx7);
            this.panelEx1.Controls.Add(this.lblShouldPay);
            this.panelEx1.Controls.Add(this.labelEx2);
            this.panelEx1.Controls.Add(this.lblBillCode);
            this.panelEx1.Controls.Add(this.labelEx1);
            this.panelEx1.Location = new System.Drawing.Point(9, 8);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(534, 41);
            this.panelEx1.TabIndex = 0;
            // 
            // lblMoneyBack
            // 
            this.lblMoneyBack.AutoSize = true;
            this.lblMoneyBack.Font = new System.Drawing.Font("宋体", 12F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblMoneyBack.ForeColor = System.Drawing.Color.DarkBlue;
            this.lblMoneyBack.Location = new System.Drawing.Point(440, 11);
            this.lblMoneyBack.Name = "lblMoneyBack";
            this.lblMoneyBack.Size = new System.Drawing.Size(61, 16);
            this.lblMoneyBack.TabIndex = 7;
            this.lblMoneyBack.Text = "￥0.00";
            // 
            // labelEx7
            // 
            this.labelEx7.AutoSize = true;
            this.labelEx7.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelEx7.Location = new System.Drawing.Point(386, 11);
            this.labelEx7.Name = "labelEx7";
            this.labelEx7.Size = new System.Drawing.Size(59, 16);
            this.labelEx7.TabIndex = 6;
            this.labelEx7.Text = "找零：";
            // 
            // lblShouldPay
            // 
            this.lblShouldPay.AutoSize = true;
            this.lblShouldPay.Font = new System.Drawing.Font("宋体", 12F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblShouldPay.ForeColor = System.Drawing.Color.DarkBlue;
            this.lblShouldPay.Location = new System.Drawing.Point(253, 11);
            this.lblShouldPay.Name = "lblShouldPay";
            this.lblShouldPay.Size = new System.Drawing.Size(86, 16);
            this.lblShouldPay.TabIndex = 5;
            this.lblShouldPay.Text = "加载中...";
            // 
            // labelEx2
            // 
            this.labelEx2.AutoSize = true;
            this.labelEx2.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelEx2.Location = new System.Drawing.Point(199, 11);
            this.labelEx2.Name = "labelEx2";
            this.labelEx2.Size = new System.Drawing.Size(59, 16);
            this.labelEx2.TabIndex = 4;
            this.labelEx2.Text = "应收：";
            // 
            // lblBillCode
            // 
            this.lblBillCode.AutoSize = true;
            this.lblBillCode.Font = new System.Drawing.Font("宋体", 12F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblBillCode.ForeColor = System.Drawing.Color.DarkBlue;
            this.lblBillCode.Location = new System.Drawing.Point(57, 11);
            this.lblBillCode.Name = "lblBillCode";
            this.lblBillCode.Size = new System.Drawing.Size(86, 16);
            this.lblBillCode.TabIndex = 3;
            this.lblBillCode.Text = "加载中...";
            // 
            // labelEx1
            // 
            this.labelEx1.AutoSize = true;
            this.labelEx1.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelEx1.Location = new System.Drawing.Point(3, 11);
            this.labelEx1.Name = "labelEx1";
            this.labelEx1.Size = new System.Drawing.Size(59, 16);
            this.labelEx1.TabIndex = 2;
            this.labelEx1.Text = "单号：";
            // 
            // groupBoxEx1
            // 
            this.groupBoxEx1.BackColor = System.Drawing.Color.Transparent;
            this.groupBoxEx1.Controls.Add(this.panelEx2);
            this.groupBoxEx1.Controls.Add(this.labelEx9);
            this.groupBoxEx1.Controls.Add(this.txtScorePay);
            this.groupBoxEx1.Controls.Add(this.labelEx8);
            this.groupBoxEx1.Controls.Add(this.txtMemberCardPay);
            this.groupBoxEx1.Controls.Add(this.labelEx5);
            this.groupBoxEx1.Controls.Add(this.txtCreditCardPay);
            this.groupBoxEx1.Controls.Add(this.labelEx4);
            this.groupBoxEx1.Controls.Add(this.txtCashPay);
            this.groupBoxEx1.Controls.Add(this.labelEx3);
            this.groupBoxEx1.Location = new System.Drawing.Point(9, 101);
            this.groupBoxEx1.Name = "groupBoxEx1";
            this.groupBoxEx1.Size = new System.Drawing.Size(534, 78);
            this.groupBoxEx1.TabIndex = 1;
            this.groupBoxEx1.TabStop = false;
            this.groupBoxEx1.Text = "支付方式";
            // 
            // panelEx2
            // 
            this.panelEx2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelEx2.Controls.Add(this.lblScoreConvertRate);
            this.panelEx2.Controls.Add(this.lblScoreDeduct);
            this.panelEx2.Controls.Add(this.labelEx10);
            this.panelEx2.Controls.Add(this.labelEx19);
            this.panelEx2.Location = new System.Drawing.Point(398, 19);
            this.panelEx2.Name = "panelEx2";
            this.panelEx2.Size = new System.Drawing.Size(130, 46);
            this.panelEx2.TabIndex = 9;
            // 
            // lblScoreConvertRate
            // 
            this.lblScoreConvertRate.AutoSize = true;
            this.lblScoreConvertRate.Location = new System.Drawing.Point(62, 25);
            this.lblScoreConvertRate.Name = "lblScoreConvertRate";
            this.lblScoreConvertRate.Size = new System.Drawing.Size(53, 12);
            this.lblScoreConvertRate.TabIndex = 36;
            this.lblScoreConvertRate.Text = "不能折现";
            // 
            // lblScoreDeduct
            // 
            this.lblScoreDeduct.AutoSize = true;
            this.lblScoreDeduct.Location = new System.Drawing.Point(62, 8);
            this.lblScoreDeduct.Name = "lblScoreDeduct";
            this.lblScoreDeduct.Size = new System.Drawing.Size(23, 12);
            this.lblScoreDeduct.TabIndex = 35;
            this.lblScoreDeduct.Text = "0分";
            // 
            // labelEx10
            // 
            this.labelEx10.AutoSize = true;
            this.labelEx10.Location = new System.Drawing.Point(3, 25);
            this.labelEx10.Name = "labelEx10";
            this.labelEx10.Size = new System.Drawing.Size(65, 12);
            this.labelEx10.TabIndex = 34;
            this.labelEx10.Text = "折现比例：";
            // 
            // labelEx19
            // 
            this.labelEx19.AutoSize = true;
            this.labelEx19.Location = new System.Drawing.Point(3, 8);
            this.labelEx19.Name = "labelEx19";
            this.labelEx19.Size = new System.Drawing.Size(65, 12);
            this.labelEx19.TabIndex = 33;
            this.labelEx19.Text = "需扣积分：";
            // 
            // labelEx9
            // 
            this.labelEx9.AutoSize = true;
            this.labelEx9.Location = new System.Drawing.Point(375, 50);
            this.labelEx9.Name = "labelEx9";
            this.labelEx9.Size = new System.Drawing.Size(23, 12);
            this.labelEx9.TabIndex = 8;
            this.labelEx9.Text = "-->";
            // 
            // txtScorePay
            // 
            this.txtScorePay.Location = new System.Drawing.Point(275, 45);
            this.txtScorePay.Name = "txtScorePay";
            this.txtScorePay.Size = new System.Drawing.Size(100, 21);
            this.txtScorePay.TabIndex = 7;
            this.txtScorePay.Text = "0.00";
            this.txtScorePay.TextChanged += new System.EventHandler(this.txtScorePay_TextChanged);
            // 
            // labelEx8
            // 
            this.labelEx8.AutoSize = true;
            this.labelEx8.Location = new System.Drawing.Point(204, 49);
            this.labelEx8.Name = "labelEx8";
            this.labelEx8.Size = new System.Drawing.Size(65, 12);
            this.labelEx8.TabIndex = 6;
            this.labelEx8.Text = "积分支付：";
            // 
            // txtMemberCardPay
            // 
            this.txtMemberCardPay.Location = new System.Drawing.Point(72, 46);
            this.txtMemberCardPay.Name = "txtMemberCardPay";
            this.txtMemberCardPay.Size = new System.Drawing.Size(100, 21);
            this.txtMemberCardPay.TabIndex = 5;
            this.txtMemberCardPay.Text = "0.00";
            this.txtMemberCardPay.TextChanged += new System.EventHandler(this.txtMemberCardPay_TextChanged);
            // 
            // labelEx5
            // 
            this.labelEx5.AutoSize = true;
            this.labelEx5.Location = new System.Drawing.Point(13, 49);
            this.labelEx5.Name = "labelEx5";
            this.labelEx5.Size = new System.Drawing.Size(53, 12);
            this.labelEx5.TabIndex = 4;
            this.labelEx5.Text = "会员卡：";
            // 
            // txtCreditCardPay
            // 
            this.txtCreditCardPay.Location = new System.Drawing.Point(275, 19);
            this.txtCreditCardPay.Name = "txtCreditCardPay";
            this.txtCreditCardPay.Size = new System.Drawing.Size(100, 21);
            this.txtCreditCardPay.TabIndex = 3;
            this.txtCreditCardPay.Text = "0.00";
            this.txtCreditCardPay.TextChanged += new System.EventHandler(this.txtCreditCardPay_TextChanged);
            // 
            // labelEx4
            // 
            this.labelEx4.AutoSize = true;
            this.labelEx4.Location = new System.Drawing.Point(216, 22);
            this.labelEx4.Name = "labelEx4";
            this.labelEx4.Size = new System.Drawing.Size(53, 12);
            this.labelEx4.TabIndex = 2;
            this.labelEx4.Text = "银行卡：";
            // 
            // txtCashPay
            // 
            this.txtCashPay.Location = new System.Drawing.Point(72, 19);
            this.txtCashPay.Name = "txtCashPay";
            this.txtCashPay.Size = new System.Drawing.Size(100, 21);
            this.txtCashPay.TabIndex = 1;
            this.txtCashPay.Text = "0.00";
            this.txtCashPay.TextChanged += new System.EventHandler(this.txtCashPay_TextChanged);
            // 
            // labelEx3
            // 
            this.labelEx3.AutoSize = true;
            this.labelEx3.Location = new System.Drawing.Point(13, 22);
            this.labelEx3.Name = "labelEx3";
            this.labelEx3.Size = new System.Drawing.Size(53, 12);
            this.labelEx3.TabIndex = 0;
            this.labelEx3.Text = "现  金：";
            // 
            // labelEx23
            // 
            this.labelEx23.AutoSize = true;
            this.labelEx23.Location = new System.Drawing.Point(304, 187);
            this.labelEx23.Name = "labelEx23";
            this.labelEx23.Size = new System.Drawing.Size(17, 12);
            this.labelEx23.TabIndex = 29;
            this.labelEx23.Text = "份";
            // 
            // txtPrintAmt
            // 
            this.txtPrintAmt.Location = new System.Drawing.Point(258, 183);
            this.txtPrintAmt.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.txtPrintAmt.Name = "txtPrintAmt";
            this.txtPrintAmt.Size = new System.Drawing.Size(43, 21);
            this.txtPrintAmt.TabIndex = 28;
            this.txtPrintAmt.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // chkPrint
            // 
            this.chkPrint.AutoSize = true;
            this.chkPrint.Checked = true;
            this.chkPrint.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkPrint.Location = new System.Drawing.Point(187, 186);
            this.chkPrint.Name = "chkPrint";
            this.chkPrint.RecordCheckName = "PrintCheckStatusRecord";
            this.chkPrint.RecordCheckStatus = true;
            this.chkPrint.Size = new System.Drawing.Size(72, 16);
            this.chkPrint.TabIndex = 27;
            this.chkPrint.Text = "打印小票";
            this.chkPrint.UseVisualStyleBackColor = true;
            // 
            // chkSendSms
            // 
            this.chkSendSms.AutoSize = true;
            this.chkSendSms.Checked = true;
            this.chkSendSms.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkSendSms.Location = new System.Drawing.Point(85, 186);
            this.chkSendSms.Name = "chkSendSms";
            this.chkSendSms.RecordCheckName = "SmsCheckStatusRecord";
            this.chkSendSms.RecordCheckStatus = true;
            this.chkSendSms.Size = new System.Drawing.Size(96, 16);
            this.chkSendSms.TabIndex = 26;
            this.chkSendSms.Text = "发送短信提醒";
            this.chkSendSms.UseVisualStyleBackColor = true;
            // 
            // chkCanScore
            // 
            this.chkCanScore.AutoSize = true;
            this.chkCanScore.Checked = true;
            this.chkCanScore.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkCanScore.Location = new System.Drawing.Point(7, 186);
            this.chkCanScore.Name = "chkCanScore";
            this.chkCanScore.Size = new System.Drawing.Size(72, 16);
            this.chkCanScore.TabIndex = 25;
            this.chkCanScore.Text = "启用积分";
            this.chkCanScore.UseVisualStyleBackColor = true;
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(356, 182);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(80, 23);
            this.btnSave.TabIndex = 30;
            this.btnSave.Text = "结账(Enter)";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(463, 182);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(80, 23);
            this.btnCancel.TabIndex = 31;
            this.btnCancel.Text = "取消(Esc)";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // labelEx6
            // 
            this.labelEx6.AutoSize = true;
            this.labelEx6.Location = new System.Drawing.Point(7, 207);
            this.labelEx6.Name = "labelEx6";
            this.labelEx6.Size = new System.Drawing.Size(101, 12);
            this.labelEx6.TabIndex = 32;
            this.labelEx6.Text = "按Home键打开钱箱";
            // 
            // groupBoxEx2
            // 
            this.groupBoxEx2.BackColor = System.Drawing.SystemColors.Control;
            this.groupBoxEx2.Controls.Add(this.lblMemberScore);
            this.groupBoxEx2.Controls.Add(this.labelEx18);
            this.groupBoxEx2.Controls.Add(this.lblMemberBalance);
            this.groupBoxEx2.Controls.Add(this.labelEx16);
            this.groupBoxEx2.Controls.Add(this.lblMemerCard);
            this.groupBoxEx2.Controls.Add(this.labelEx14);
            this.groupBoxEx2.Controls.Add(this.lblMemberName);
            this.groupBoxEx2.Controls.Add(this.labelEx11);
            this.groupBoxEx2.Location = new System.Drawing.Point(9, 55);
            this.groupBoxEx2.Name = "groupBoxEx2";
            this.groupBoxEx2.Size = new System.Drawing.Size(534, 39);
            this.groupBoxEx2.TabIndex = 33;
            this.groupBoxEx2.TabStop = false;
            this.groupBoxEx2.Text = "会员信息";
            // 
            // lblMemberScore
            // 
            this.lblMemberScore.AutoSize = true;
            this.lblMemberScore.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblMemberScore.Location = new System.Drawing.Point(478, 19);
            this.lblMemberScore.Name = "lblMemberScore";
            this.lblMemberScore.Size = new System.Drawing.Size(41, 12);
            this.lblMemberScore.TabIndex = 7;
            this.lblMemberScore.Text = "非会员";
            // 
            // labelEx18
            // 
            this.labelEx18.AutoSize = true;
            this.labelEx18.Location = new System.Drawing.Point(409, 19);
            this.labelEx18.Name = "labelEx18";
            this.labelEx18.Size = new System.Drawing.Size(65, 12);
            this.labelEx18.TabIndex = 6;
            this.labelEx18.Text = "会员积分：";
            // 
            // lblMemberBalance
            // 
            this.lblMemberBalance.AutoSize = true;
            this.lblMemberBalance.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblMemberBalance.Location = new System.Drawing.Point(347, 19);
            this.lblMemberBalance.Name = "lblMemberBalance";
            this.lblMemberBalance.Size = new System.Drawing.Size(41, 12);
            this.lblMemberBalance.TabIndex = 5;
            this.lblMemberBalance.Text = "非会员";
            // 
            // labelEx16
            // 
            this.labelEx16.AutoSize = true;
            this.labelEx16.Location = new System.Drawing.Point(278, 19);
            this.labelEx16.Name = "labelEx16";
            this.labelEx16.Size = new System.Drawing.Size(65, 12);
            this.labelEx16.TabIndex = 4;
            this.labelEx16.Text = "会员余额：";
            // 
            // lblMemerCard
            // 
            this.lblMemerCard.AutoSize = true;
            this.lblMemerCard.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblMemerCard.Location = new System.Drawing.Point(206, 19);
            this.lblMemerCard.Name = "lblMemerCard";
            this.lblMemerCard.Size = new System.Drawing.Size(41, 12);
            this.lblMemerCard.TabIndex = 3;
            this.lblMemerCard.Text = "非会员";
            // 
            // labelEx14
            // 
            this.labelEx14.AutoSize = true;
            this.labelEx14.Location = new System.Drawing.Point(137, 19);
            this.labelEx14.Name = "labelEx14";
            this.labelEx14.Size = new System.Drawing.Size(65, 12);
            this.labelEx14.TabIndex = 2;
            this.labelEx14.Text = "会员卡号：";
            // 
            // lblMemberName
            // 
            this.lblMemberName.AutoSize = true;
            this.lblMemberName.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblMemberName.Location = new System.Drawing.Point(79, 19);
            this.lblMemberName.Name = "lblMemberName";
            this.lblMemberName.Size = new System.Drawing.Size(41, 12);
            this.lblMemberName.TabIndex = 1;
            this.lblMemberName.Text = "非会员";
            // 
            // labelEx11
            // 
            this.labelEx11.AutoSize = true;
            this.labelEx11.Location = new System.Drawing.Point(10, 19);
            this.labelEx11.Name = "labelEx11";
            this.labelEx11.Size = new System.Drawing.Size(65, 12);
            this.labelEx11.TabIndex = 0;
            this.labelEx11.Text = "会员姓名：";
            // 
            // FrmEasyCheckOut
            // 
            this.AcceptButton = this.btnSave;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(555, 228);
            this.Controls.Add(this.groupBoxEx2);
            this.Controls.Add(this.labelEx6);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.labelEx23);
            this.Controls.Add(this.txtPrintAmt);
            this.Controls.Add(this.chkPrint);
            this.Controls.Add(this.chkSendSms);
            this.Controls.Add(this.chkCanScore);
            this.Controls.Add(this.groupBoxEx1);
            this.Controls.Add(this.panelEx1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmEasyCheckOut";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "结账";
            this.Load += new System.EventHandler(this.FrmEasyCheckOut_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FrmEasyCheckOut_KeyDown);
            this.panelEx1.ResumeLayout(false);
            this.panelEx1.PerformLayout();
            this.groupBoxEx1.ResumeLayout(false);
            this.groupBoxEx1.PerformLayout();
            this.panelEx2.ResumeLayout(false);
            this.panelEx2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtPrintAmt)).EndInit();
            this.groupBoxEx2.ResumeLayout(false);
            this.groupBoxEx2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion

        /// <summary>
        /// Loading is tied to Load rather than to the constructor, so the DialogResult values that
        /// BindInfo sets on a bad bill close the modal dialog.
        /// </summary>
        private void FrmEasyCheckOut_Load(object sender, EventArgs e)
        {
            BindInfo();
        }

        /// <summary>
        /// Loads the bill and its lines and fills the form. Any missing piece closes the dialog
        /// with Cancel.
        /// </summary>
        private void BindInfo()
        {
            // A null or empty key stops here with a message, before any data access.
            if (BillID == null || BillID == "")
            {
                BaseProcess.Msg("错误的单据参数！");
                // Setting DialogResult during Load closes the modal dialog once the handler
                // returns.
                this.DialogResult = DialogResult.Cancel;
                return;
            }
            // bm and bi read the bill header and the bill lines.
            BillMain bm = new BillMain();
            BillItem bi = new BillItem();
            // The header and the lines are both read before either is checked. The header is
            // tested first, so a missing bill reports 单据已经不存在 even when the line lookup also comes
            // back empty.
            bmi = bm.GetItem(BillID);
            bii = bi.GetList(BillID);
            // A bill that no longer exists comes back with an empty BillCode, not as null.
            if (bmi.BillCode == null || bmi.BillCode == "")
            {
                BaseProcess.Msg("单据已经不存在！");
                this.DialogResult = DialogResult.Cancel;
                return;
            }
            // A bill with no lines cannot be settled.
            if (bii.Length <= 0)
            {
                BaseProcess.Msg("当前单据没有任何项目或产品信息！");
                this.DialogResult = DialogResult.Cancel;
                return;
            }
            // The bill code and total are shown only after both checks have passed.
            lblBillCode.Text = bmi.BillCode;
            // Set before txtCashPay.Text is written below. That write fires
            // txtCashPay_TextChanged, and SumPay compares the entered total with this field.
            ShouldPay = bmi.ShouldPay;
            // GBL_NFI supplies the currency format, as it does for the amounts shown, printed and
            // texted elsewhere in this form.
            lblShouldPay.Text = bmi.ShouldPay.ToString("C", GBL_NFI);
            // Cash is prefilled with the full amount, so pressing Enter settles the whole bill in
            // cash with no change.
            txtCashPay.Text = bmi.ShouldPay.ToString();
            // Focus goes to the cash box, so the operator can type over the prefilled amount or
            // press Enter at once.
            txtCashPay.Focus();
            // A bill with an empty MemberID skips the whole member block. The else branch then
            // disables both member payment boxes.
            if (bmi.MemberID != "")
            {
                //取出会员信息
                DataProcess.Member member = new DataProcess.Member();
                // mi is set even when the record comes back without a name. Later code tells these
                // cases apart by MemberName.
                mi = member.GetItem(bmi.MemberID);
                MemberGrade mg = new MemberGrade();
                // mgi is looked up through the member's GradeID. Here it decides only whether
                // points payment is offered.
                mgi = mg.GetItem(mi.GradeID);
                // An empty MemberName means the member record was not found. The labels then keep
                // their 非会员 text.
                if (mi.MemberName != null && mi.MemberName != "")
                {
                    // The four member labels change only for a named member. Otherwise they keep
                    // 非会员.
                    lblMemberName.Text = mi.MemberName;
                    lblMemerCard.Text = mi.CardNumber;
                    lblMemberBalance.Text = mi.Balance.ToString("C", GBL_NFI);
                    lblMemberScore.Text = mi.BalanceScore.ToString();
                }
                // Points payment needs a named member and a grade with a positive ConvertRate. The
                // label then reads, for example, 100分=1元.
                if (mi.MemberName != null && mi.MemberName != "" && 
                    mgi != null && mgi.GradeName != null && mgi.GradeName != "" && mgi.ConvertRate > 0)
                {
                    lblScoreConvertRate.Text = mgi.ConvertRate.ToString() + "分=1元";
                    // Enabling the box lets txtScorePay_TextChanged convert the amount into points
                    // as the operator types.
                    txtScorePay.Enabled = true;
                }
                else
                {
                    txtScorePay.Enabled = false;
                }
                // Member-card payment needs the member record.
                txtMemberCardPay.Enabled = mi.MemberName != null && mi.MemberName != "";
            }
            else
            {
                // With no member on the bill, neither member card money nor points can be entered,
                // so their boxes keep the designer's 0.00.
                txtMemberCardPay.Enabled = false;
                txtScorePay.Enabled = false;
            }
        }

        /// <summary>
        /// The cash, bank card and member card boxes each recompute the change through SumPay. The
        /// points box first refreshes its points label in its own handler.
        /// </summary>
        private void txtCashPay_TextChanged(object sender, EventArgs e)
        {
            SumPay();
        }

        private void txtCreditCardPay_TextChanged(object sender, EventArgs e)
        {
            SumPay();
        }

        private void txtMemberCardPay_TextChanged(object sender, EventArgs e)
        {
            SumPay();
        }

        /// <summary>
        /// Totals all four payment boxes and shows the change.
        /// </summary>
        private void SumPay()
        {
            // All four boxes are parsed again on every call, so the result does not depend on
            // which box changed.
            decimal CashPay = Utils.GetDecimal(txtCashPay.Text);
            decimal CreditCartPay = Utils.GetDecimal(txtCreditCardPay.Text);
            decimal MemberCardPay = Utils.GetDecimal(txtMemberCardPay.Text);
            decimal ScorePay = Utils.GetDecimal(txtScorePay.Text);

            // Points money counts toward the total like cash does. For example, 50 in cash plus 38
            // in points settles a bill of 88 with no change.
            decimal AllPaySum = CashPay + CreditCartPay + MemberCardPay + ScorePay;
            // Change is shown only once the total reaches ShouldPay; below that the label stays at
            // ￥0.00. ShouldPay 88 with 100 in cash shows 12.
            if (AllPaySum < ShouldPay)
            {
                // Below the total, the label is reset to this fixed text rather than formatted
                // through GBL_NFI.
                lblMoneyBack.Text = "￥0.00";
                return;
            }
            decimal MoneyBack = AllPaySum - ShouldPay;
            // The change is formatted with GBL_NFI, the same currency format as the total label.
            lblMoneyBack.Text = MoneyBack.ToString("C", GBL_NFI);
        }

        /// <summary>
        /// Validates the entered payments, then writes the whole checkout in one transaction,
        /// prints and unlocks. A return before the transaction starts writes nothing. Of those
        /// early returns, only the already-settled case also closes the dialog.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            // Enter reaches this handler too, because btnSave is the form's AcceptButton. A second
            // press during a running checkout is dropped here.
            if (IsCheckOuting)
            {
                return;
            }
            // The amounts are parsed again here rather than taken from SumPay, so the saved values
            // are exactly what the boxes show at the click.
            decimal CashPay = Utils.GetDecimal(txtCashPay.Text);
            decimal CreditCartPay = Utils.GetDecimal(txtCreditCardPay.Text);
            decimal MemberCardPay = Utils.GetDecimal(txtMemberCardPay.Text);
            decimal ScorePay = Utils.GetDecimal(txtScorePay.Text);

            // ActualPay is the sum of all four channels, points money included. For example, cash
            // 60, bank card 20 and points 8 give 88.
            decimal ActualPay = CashPay + CreditCartPay + MemberCardPay + ScorePay;
            // These assignments change the in-memory bmi even if a later check returns. The next
            // click overwrites them again from the boxes.
            bmi.ActualPay = ActualPay;
            bmi.CashPay = CashPay;
            bmi.CreditCardPay = CreditCartPay;
            bmi.MemberCardPay = MemberCardPay;
            // This dialog takes only cash, bank card, member card and points. The other payment
            // fields are zeroed, so the bill saved by CheckOut carries 0 for them.
            bmi.CouponPay = 0;
            bmi.FreePay = 0;
            bmi.OverdraftPay = 0;
            bmi.CountSuitPay = 0;
            bmi.DiscountSuitPay = 0;
            bmi.ScorePay = ScorePay;
            // Reset on each click, so points worked out on an earlier refused attempt do not carry
            // into this one.
            MemberScoreDeduct = 0;
            if (bmi.ScorePay > 0)
            {
                // Points to take for the score payment, rounded to whole points. With ConvertRate
                // 100 and ScorePay 5.5 this is 550. txtScorePay is enabled only when BindInfo
                // found mgi with a positive ConvertRate.
                MemberScoreDeduct = Convert.ToInt32(Utils.RoundDecimal(bmi.ScorePay * mgi.ConvertRate, 0));
            }
            // ConsumeScore is the net change in points. It can be negative: 30 earned minus 550
            // spent gives -520, and Member.Consume receives that value.
            bmi.ConsumeScore = SumConsumeScore() - MemberScoreDeduct;
            // Paid money has to cover the bill. Any excess is recorded as cash change: ShouldPay
            // 88 paid with 100 gives a change row of 12.
            if (bmi.ActualPay < bmi.ShouldPay)
            {
                BaseProcess.Msg("实收金额不能小于应收金额！请调整");
                return;
            }
            //判断其他人是否已经结账先
            BillMain _bm = new BillMain();
            // Reloads the bill by GID instead of trusting bmi, which was read when the form
            // loaded. This catches a bill that another terminal has settled in the meantime.
            // Status 1 is treated as already settled.
            BillMainInfo _bmi = _bm.GetItem(bmi.GID);
            if (_bmi.Status == 1)
            {
                BaseProcess.Msg("当前单据已经结账，无需再结");
                // The dialog closes with Cancel because the bill has already been settled.
                this.DialogResult = DialogResult.Cancel;
                return;
            }
            // The password, balance and points checks apply only to a named member. For a
            // non-member bill, BindInfo disabled the member boxes.
            if (mi != null && mi.MemberName != null && mi.MemberName != "")
            {
                // An empty stored password skips the prompt entirely.
                if (mi.MemberPass != null && mi.MemberPass != "")
                {
                    //判断密码
                    FrmInputPass fip = new FrmInputPass(mi.MemberPass);
                    // FrmInputPass receives the stored password. Any result but OK stops here,
                    // before anything is written.
                    if (fip.ShowDialog(this) != DialogResult.OK)
                    {
                        BaseProcess.Msg("会员密码不正确，结账终止");
                        return;
                    }
                }
                // Copied from mi as it was loaded with the form, not read again from the store.
                decimal Balance = mi.Balance;
                if (bmi.MemberCardPay > 0)
                {
                    // Balance comes from the member as loaded with the form. With Balance 100, a
                    // card payment of 120 is refused.
                    if (bmi.MemberCardPay > Balance)
                    {
                        BaseProcess.Msg("会员余额不足支付本单");
                        txtMemberCardPay.Focus();
                        return;
                    }
                    // Card payment cannot exceed the bill total, so member-card money alone never
                    // produces change.
                    if (bmi.MemberCardPay > bmi.ShouldPay)
                    {
                        BaseProcess.Msg("会员卡支付总额不应该超过本单总额！");
                        txtMemberCardPay.Focus();
                        return;
                    }
                }
                // The points checks come after the card checks, so a bill that fails both reports
                // the card problem first.
                if (bmi.ScorePay > 0)
                {
                    // Compares the points worked out above with the member's points. If 550 are
                    // needed and 400 are held, the payment is refused.
                    if (MemberScoreDeduct > mi.BalanceScore)
                    {
                        BaseProcess.Msg("会员积分不足支付本单");
                        txtScorePay.Focus();
                        return;
                    }
                    // Card and points together are capped at the bill total. For example, with
                    // ShouldPay 100, a card payment of 60 plus 50 in points makes 110 and is
                    // refused.
                    if (bmi.ScorePay + bmi.MemberCardPay > bmi.ShouldPay)
                    {
                        BaseProcess.Msg("会员卡与积分支付总额不应该超过本单总额！");
                        txtScorePay.Focus();
                        return;
                    }
                }
            }
            // The prompt needs points money entered and the 启用积分 box ticked. SumConsumeScore has
            // already run with the box's current state, so the earned points are already part of
            // ConsumeScore.
            if (bmi.ScorePay > 0 && chkCanScore.Checked)
            {
                // Earning points and paying with points on one bill needs an explicit
                // confirmation. Declining stops before anything is written.
                if (!BaseProcess.Confirm("您启用了积分的同时，选择了会员积分支付，确认执行本操作吗？"))
                {
                    return;
                }
            }

            // Set only after every check has passed. Each return from here until the commit clears
            // it first, so a second Enter is ignored only while a checkout is really running.
            IsCheckOuting = true;
            // The lock is taken only for a named member on a client that is not single-client. The
            // same condition guards the unlock after the commit.
            if (mi != null && mi.MemberName != null && mi.MemberName != "" && !BaseProcess.IsSingleClient)
            {
                //加入业务锁
                FrmBizLock fbl = new FrmBizLock(mi);
                // Results 0, 2 and 3 stop the checkout, matching their messages: communication
                // failure, lock refused, and member busy at another store.
                if (fbl.ShowDialog(this) == DialogResult.OK)
                {
                    // BizResult is read only when the lock dialog returns OK. Any other dialog
                    // result, or a BizResult other than 0, 2 and 3, lets the checkout go on.
                    int result = fbl.BizResult;
                    if (result == 0)
                    {
                        // Each refusal clears IsCheckOuting before returning, so the operator can
                        // press Enter again.
                        IsCheckOuting = false;
                        BaseProcess.Msg("通信失败，会员业务加锁不成功，不能进行一下步操作");
                        return;
                    }
                    else if (result == 2)
                    {
                        IsCheckOuting = false;
                        BaseProcess.Msg("会员业务加锁失败，不能进行一下步操作");
                        return;
                    }
                    else if (result == 3)
                    {
                        IsCheckOuting = false;
                        BaseProcess.Msg("当前会员在其他店有业务未完成，请耐心等待");
                        return;
                    }
                }
            }
            // Everything from here to CommitTrans runs in one transaction: the bill, finance rows,
            // member consume, commissions, suit balances, stock, queued texts and brand. The
            // discount-suit shortfall below, a failed member consume and a failed CheckOut roll it
            // back and release the member lock.
            BaseProcess.StartTrans();
            // CheckOut saves bmi with the payment fields and ConsumeScore set above. A false
            // result goes to the else branch at the end, which rolls back and unlocks.
            if (_bm.CheckOut(bmi))
            {
                //写入结算记录
                FinanceBalance fb = new FinanceBalance();
                // Cash is booked at its full entered amount, and any change gets its own outlay
                // row below. For example, 100 in cash on a bill of 88 gives income 100 and outlay
                // 12.
                if (bmi.CashPay > 0)
                {
                    FinanceBalanceInfo fbi = new FinanceBalanceInfo();
                    // Each row gets its own key from Utils.GID.
                    fbi.GID = Utils.GID;
                    fbi.BillCode = bmi.BillCode;
                    fbi.Income = bmi.CashPay;
                    fbi.Outlay = 0;
                    fbi.Payment = "现金";
                    // All checkout rows share this finance type. Payment and Remark tell them
                    // apart.
                    fbi.FinanceTypeValue = FinanceBalanceInfo.FinanceTypeEnum.消费结账;
                    // Member bills record the member's key and name. Non-member bills store empty
                    // strings under 非会员消费.
                    if (mi != null && mi.MemberName != null && mi.MemberName != "")
                    {
                        fbi.BalanceType = "会员消费";
                        fbi.MemberID = mi.GID;
                        fbi.MemberName = mi.MemberName;
                    }
                    else
                    {
                        fbi.BalanceType = "非会员消费";
                        fbi.MemberID = "";
                        fbi.MemberName = "";
                    }
                    fbi.OperatorID = GBL_OperatorID;
                    fbi.OperatorName = GBL_OperatorName;
                    fbi.Remark = "消费结账";
                    fb.Add(fbi);
                }
                // The change row is always booked as cash outlay, whatever method produced the
                // excess.
                if (bmi.ActualPay > bmi.ShouldPay)
                {
                    // The change row has Income 0 and the Remark 找零支出, which sets it apart from
                    // the cash income row.
                    FinanceBalanceInfo fbi = new FinanceBalanceInfo();
                    fbi.GID = Utils.GID;
                    fbi.BillCode = bmi.BillCode;
                    fbi.Income = 0;
                    fbi.Outlay = bmi.ActualPay - bmi.ShouldPay;
                    fbi.Payment = "现金";
                    fbi.FinanceTypeValue = FinanceBalanceInfo.FinanceTypeEnum.消费结账;
                    if (mi != null && mi.MemberName != null && mi.MemberName != "")
                    {
                        fbi.BalanceType = "会员消费";
                        fbi.MemberID = mi.GID;
                        fbi.MemberName = mi.MemberName;
                    }
                    else
                    {
                        fbi.BalanceType = "非会员消费";
                        fbi.MemberID = "";
                        fbi.MemberName = "";
                    }
                    fbi.OperatorID = GBL_OperatorID;
                    fbi.OperatorName = GBL_OperatorName;
                    fbi.Remark = "找零支出";
                    fb.Add(fbi);
                }
                // Bank card money is booked as income under 银行卡, with the same member fields as
                // the cash row.
                if (bmi.CreditCardPay > 0)
                {
                    FinanceBalanceInfo fbi = new FinanceBalanceInfo();
                    fbi.GID = Utils.GID;
                    fbi.BillCode = bmi.BillCode;
                    fbi.Income = bmi.CreditCardPay;
                    fbi.Outlay = 0;
                    fbi.Payment = "银行卡";
                    fbi.FinanceTypeValue = FinanceBalanceInfo.FinanceTypeEnum.消费结账;
                    if (mi != null && mi.MemberName != null && mi.MemberName != "")
                    {
                        fbi.BalanceType = "会员消费";
                        fbi.MemberID = mi.GID;
                        fbi.MemberName = mi.MemberName;
                    }
                    else
                    {
                        fbi.BalanceType = "非会员消费";
                        fbi.MemberID = "";
                        fbi.MemberName = "";
                    }
                    fbi.OperatorID = GBL_OperatorID;
                    fbi.OperatorName = GBL_OperatorName;
                    fbi.Remark = "消费结账";
                    fb.Add(fbi);
                }
                // Coupon money, when positive, is booked the same way under 代金卷.
                if (bmi.CouponPay > 0)
                {
                    FinanceBalanceInfo fbi = new FinanceBalanceInfo();
                    fbi.GID = Utils.GID;
                    fbi.BillCode = bmi.BillCode;
                    fbi.Income = bmi.CouponPay;
                    fbi.Outlay = 0;
                    fbi.Payment = "代金卷";
                    fbi.FinanceTypeValue = FinanceBalanceInfo.FinanceTypeEnum.消费结账;
                    if (mi != null && mi.MemberName != null && mi.MemberName != "")
                    {
                        fbi.BalanceType = "会员消费";
                        fbi.MemberID = mi.GID;
                        fbi.MemberName = mi.MemberName;
                    }
                    else
                    {
                        fbi.BalanceType = "非会员消费";
                        fbi.MemberID = "";
                        fbi.MemberName = "";
                    }
                    fbi.OperatorID = GBL_OperatorID;
                    fbi.OperatorName = GBL_OperatorName;
                    fbi.Remark = "消费结账";
                    fb.Add(fbi);
                }
                // Member card money is income here. The matching charge to the member's balance is
                // made by Member.Consume further down.
                if (bmi.MemberCardPay > 0)
                {
                    FinanceBalanceInfo fbi = new FinanceBalanceInfo();
                    fbi.GID = Utils.GID;
                    fbi.BillCode = bmi.BillCode;
                    fbi.Income = bmi.MemberCardPay;
                    fbi.Outlay = 0;
                    fbi.Payment = "会员卡";
                    fbi.FinanceTypeValue = FinanceBalanceInfo.FinanceTypeEnum.消费结账;
                    if (mi != null && mi.MemberName != null && mi.MemberName != "")
                    {
                        fbi.BalanceType = "会员消费";
                        fbi.MemberID = mi.GID;
                        fbi.MemberName = mi.MemberName;
                    }
                    else
                    {
                        fbi.BalanceType = "非会员消费";
                        fbi.MemberID = "";
                        fbi.MemberName = "";
                    }
                    fbi.OperatorID = GBL_OperatorID;
                    fbi.OperatorName = GBL_OperatorName;
                    fbi.Remark = "消费结账";
                    fb.Add(fbi);
                }
                // Free money, when positive, is booked the same way under 免单.
                if (bmi.FreePay > 0)
                {
                    FinanceBalanceInfo fbi = new FinanceBalanceInfo();
                    fbi.GID = Utils.GID;
                    fbi.BillCode = bmi.BillCode;
                    fbi.Income = bmi.FreePay;
                    fbi.Outlay = 0;
                    fbi.Payment = "免单";
                    fbi.FinanceTypeValue = FinanceBalanceInfo.FinanceTypeEnum.消费结账;
                    if (mi != null && mi.MemberName != null && mi.MemberName != "")
                    {
                        fbi.BalanceType = "会员消费";
                        fbi.MemberID = mi.GID;
                        fbi.MemberName = mi.MemberName;
                    }
                    else
                    {
                        fbi.BalanceType = "非会员消费";
                        fbi.MemberID = "";
                        fbi.MemberName = "";
                    }
                    fbi.OperatorID = GBL_OperatorID;
                    fbi.OperatorName = GBL_OperatorName;
                    fbi.Remark = "消费结账";
                    fb.Add(fbi);
                }
                // Overdraft money, when positive, is booked the same way under 欠款.
                if (bmi.OverdraftPay > 0)
                {
                    FinanceBalanceInfo fbi = new FinanceBalanceInfo();
                    fbi.GID = Utils.GID;
                    fbi.BillCode = bmi.BillCode;
                    fbi.Income = bmi.OverdraftPay;
                    fbi.Outlay = 0;
                    fbi.Payment = "欠款";
                    fbi.FinanceTypeValue = FinanceBalanceInfo.FinanceTypeEnum.消费结账;
                    if (mi != null && mi.MemberName != null && mi.MemberName != "")
                    {
                        fbi.BalanceType = "会员消费";
                        fbi.MemberID = mi.GID;
                        fbi.MemberName = mi.MemberName;
                    }
                    else
                    {
                        fbi.BalanceType = "非会员消费";
                        fbi.MemberID = "";
                        fbi.MemberName = "";
                    }
                    fbi.OperatorID = GBL_OperatorID;
                    fbi.OperatorName = GBL_OperatorName;
                    fbi.Remark = "消费结账";
                    fb.Add(fbi);
                }
                // Points money is booked as an outlay, not as income.
                if (bmi.ScorePay > 0)
                {
                    FinanceBalanceInfo fbi = new FinanceBalanceInfo();
                    fbi.GID = Utils.GID;
                    fbi.BillCode = bmi.BillCode;
                    fbi.Income = 0;
                    fbi.Outlay = bmi.ScorePay;
                    fbi.Payment = "积分";
                    fbi.FinanceTypeValue = FinanceBalanceInfo.FinanceTypeEnum.消费结账;
                    if (mi != null && mi.MemberName != null && mi.MemberName != "")
                    {
                        fbi.BalanceType = "会员消费";
                        fbi.MemberID = mi.GID;
                        fbi.MemberName = mi.MemberName;
                    }
                    else
                    {
                        fbi.BalanceType = "非会员消费";
                        fbi.MemberID = "";
                        fbi.MemberName = "";
                    }
                    fbi.OperatorID = GBL_OperatorID;
                    fbi.OperatorName = GBL_OperatorName;
                    fbi.Remark = "消费结账";
                    fb.Add(fbi);
                }
                
                //会员消费操作
                if (mi != null && mi.MemberName != null && mi.MemberName != "")
                {
                    DataProcess.Member member = new DataProcess.Member();
                    // The member is charged MemberCardPay and credited the net ConsumeScore. The
                    // member log is written when Consume returns true; false rolls the bill back.
                    if (member.Consume(mi, bmi.BillCode, "消费结账", bmi.MemberCardPay, bmi.ConsumeScore, GBL_OperatorID, GBL_OperatorName))
                    {
                        MemberLog ml = new MemberLog();
                        MemberLogInfo mli = new MemberLogInfo();
                        mli.GID = Utils.GID;
                        mli.BillCode = bmi.BillCode;
                        mli.MemberID = mi.GID;
                        mli.MemberName = mi.MemberName;
                        mli.CardNumber = mi.CardNumber;
                        mli.LogType = "会员消费";
                        // The log text records the card money, the bill total, the amount paid and
                        // the net points. ConsumeScore is already net of any points spent.
                        mli.LogContent = "会员消费，会员卡支付金额：" + bmi.MemberCardPay.ToString("C", GBL_NFI)
                                        + "，本单总金额：" + bmi.ShouldPay.ToString("C", GBL_NFI) 
                                        + "，实付金额：" + bmi.ActualPay.ToString("C", GBL_NFI) 
                                        + "，获得积分：" + bmi.ConsumeScore;
                        // The points part of the log appears only when points were spent on this
                        // bill.
                        if (MemberScoreDeduct > 0)
                        {
                            mli.LogContent += "，积分支付：" + bmi.ScorePay + "元，扣除积分：" + MemberScoreDeduct;
                        }
                        mli.OperatorID = GBL_OperatorID;
                        mli.OperatorName = GBL_OperatorName;
                        // Added inside the transaction, so a later rollback removes this log row
                        // as well.
                        ml.Add(mli);
                    }
                    else
                    {
                        // The failure path clears the guard, rolls back, shows the message and
                        // then releases the member lock, in that order.
                        IsCheckOuting = false;
                        BaseProcess.RollBackTrans();
                        BaseProcess.Msg("发生错误，结账失败！");
                        FrmBizUnlock.Release(this, mi);
                        return;
                    }
                }
                //欠款支付操作
                if (bmi.OverdraftPay > 0)
                {
                    if (mi != null && mi.MemberName != null && mi.MemberName != "")
                    {
                        DataProcess.Member member = new DataProcess.Member();
                        if (member.OverdraftPay(mi, bmi.OverdraftPay, "消费结账", bmi.BillCode, GBL_OperatorID, GBL_OperatorName))
                        {
                            MemberLog ml = new MemberLog();
                            MemberLogInfo mli = new MemberLogInfo();
                            mli.GID = Utils.GID;
                            mli.BillCode = bmi.BillCode;
                            mli.MemberID = mi.GID;
                            mli.MemberName = mi.MemberName;
                            mli.CardNumber = mi.CardNumber;
                            mli.LogType = "会员消费";
                            mli.LogContent = "会员消费，欠款支付金额：" + bmi.OverdraftPay.ToString("C", GBL_NFI)
                                            + "，本单总金额：" + bmi.ShouldPay.ToString("C", GBL_NFI)
                                            + "，实付金额：" + bmi.ActualPay.ToString("C", GBL_NFI)
                                            + "，单据号：" + bmi.BillCode;
                            mli.OperatorID = GBL_OperatorID;
                            mli.OperatorName = GBL_OperatorName;
                            ml.Add(mli);
                        }
                    }
                }
                //员工提成
                StaffDeduct sd = new StaffDeduct();
                BillProjectServer bps = new BillProjectServer();
                BillProjectServerInfo[] bpsi = bps.GetList(bmi.GID);
                BillProductSell bpss = new BillProductSell();
                BillProductSellInfo[] btsi = bpss.GetList(bmi.GID);
                Running runing = new Running();
                // Computed once, so every staff line, service or product, divides by the same
                // total.
                decimal PerforTotal = SumPerforTotal(bpsi, btsi);
                // Service lines are booked with DeductType 0 and DeductFee. Lines without a
                // StaffID are skipped, which matches SumPerforTotal.
                for (int i = 0; i < bpsi.Length; i++)
                {
                    // Service lines with a staff member also clear that staff member's Running
                    // status before the commission row is built.
                    if (bpsi[i].StaffID != null && bpsi[i].StaffID != "")
                    {
                        // Each serving staff member's Running status is set to 0 when the bill is
                        // settled.
                        runing.SetStatus(bpsi[i].StaffID, 0);
                        StaffDeductInfo sdi = new StaffDeductInfo();
                        sdi.GID = Utils.GID;
                        sdi.StaffID = bpsi[i].StaffID;
                        sdi.StaffName = bpsi[i].StaffName;
                        sdi.BillCode = bmi.BillCode;
                        sdi.TotalPerforAmt = bpsi[i].PerforAmt;
                        sdi.DeductScale = bpsi[i].DeductScale;
                        // DeductType 0 marks a service commission. The product loop below uses 1.
                        sdi.DeductType = 0;
                        sdi.DeductAmt = bpsi[i].DeductFee;
                        // Each staff line gets the share of every payment channel that matches its
                        // share of performance. With cash plus bank card at 200, PerforAmt 60 and
                        // PerforTotal 150, CashPerforAmt is 200 * 60 / 150 = 80. The cash share
                        // includes bank card, and the card share includes overdraft.
                        sdi.CashPerforAmt = GetTypePerforAmt(bmi.CashPay + bmi.CreditCardPay, sdi.TotalPerforAmt, PerforTotal);
                        sdi.CardPerforAmt = GetTypePerforAmt(bmi.MemberCardPay + bmi.OverdraftPay, sdi.TotalPerforAmt, PerforTotal);
                        sdi.TicketPerforAmt = GetTypePerforAmt(bmi.CouponPay, sdi.TotalPerforAmt, PerforTotal);
                        sdi.FreePerforAmt = GetTypePerforAmt(bmi.FreePay, sdi.TotalPerforAmt, PerforTotal);
                        sdi.CountSuitPerforAmt = GetTypePerforAmt(this.CountSuitFee, sdi.TotalPerforAmt, PerforTotal);
                        sdi.DiscountSuitPerforAmt = GetTypePerforAmt(this.DiscountSuitFee, sdi.TotalPerforAmt, PerforTotal);
                        sd.Add(sdi);
                    }
                }
                // Product lines are booked with DeductType 1 and DeductAmt, using the same channel
                // split as service lines.
                for (int i = 0; i < btsi.Length; i++)
                {
                    // Product lines are skipped when StaffID is empty. Product staff are not
                    // passed to Running.SetStatus.
                    if (btsi[i].StaffID != "")
                    {
                        StaffDeductInfo sdi = new StaffDeductInfo();
                        sdi.GID = Utils.GID;
                        sdi.StaffID = btsi[i].StaffID;
                        sdi.StaffName = btsi[i].StaffName;
                        sdi.BillCode = bmi.BillCode;
                        sdi.TotalPerforAmt = btsi[i].PerforAmt;
                        sdi.DeductScale = btsi[i].DeductScale;
                        sdi.DeductType = 1;
                        sdi.DeductAmt = btsi[i].DeductAmt;
                        sdi.CashPerforAmt = GetTypePerforAmt(bmi.CashPay + bmi.CreditCardPay, sdi.TotalPerforAmt, PerforTotal);
                        sdi.CardPerforAmt = GetTypePerforAmt(bmi.MemberCardPay + bmi.OverdraftPay, sdi.TotalPerforAmt, PerforTotal);
                        sdi.TicketPerforAmt = GetTypePerforAmt(bmi.CouponPay, sdi.TotalPerforAmt, PerforTotal);
                        sdi.FreePerforAmt = GetTypePerforAmt(bmi.FreePay, sdi.TotalPerforAmt, PerforTotal);
                        sdi.CountSuitPerforAmt = GetTypePerforAmt(this.CountSuitFee, sdi.TotalPerforAmt, PerforTotal);
                        sdi.DiscountSuitPerforAmt = GetTypePerforAmt(this.DiscountSuitFee, sdi.TotalPerforAmt, PerforTotal);
                        sd.Add(sdi);
                    }
                }
                //扣除计次卡余额
                MemberCountSuit mcs = new MemberCountSuit();
                // Sums the middle values of the matched suit entries from both count-suit line
                // types. The total becomes a single 计次卡 income row.
                decimal CardCountSuitScore = 0;
                // ConsumeType 1 and 2 lines draw on a member count suit through SuitRefererID. A
                // suit record with an empty BillCode is treated as missing and skipped.
                for (int i = 0; i < bii.Length; i++)
                {
                    // A ConsumeType 1 line lowers both the suit's BalanceCount and the matched
                    // item's count in ProjectProperty.
                    if (bii[i].ConsumeType == 1)
                    {
                        // SuitRefererID points at the member's count suit that this line draws on.
                        MemberCountSuitInfo mcsi = mcs.GetItem(bii[i].SuitRefererID);
                        if (mcsi.BillCode != null && mcsi.BillCode != "")
                        {
                            // ProjectProperty holds '|'-separated entries of the form
                            // ItemID:value:count. Entries that do not split into exactly three
                            // parts are left as they are.
                            string[] strAll = mcsi.ProjectProperty.Split('|');
                            for (int j = 0; j < strAll.Length; j++)
                            {
                                // An entry matches when it contains the line's ItemID followed by
                                // ":".
                                if (strAll[j].IndexOf(bii[i].ItemID + ":") > -1)
                                {
                                    string[] strSome = strAll[j].Split(':');
                                    if (strSome.Length == 3)
                                    {
                                        // count is the third field of the entry, the count left
                                        // for that item.
                                        int count = Utils.GetInt(strSome[2]);
                                        // The middle value is summed for every matched entry, and
                                        // the total becomes the 计次卡 income row after the loop.
                                        CardCountSuitScore += Utils.GetDecimal(strSome[1]);
                                        if (count > bii[i].UsageAmt)
                                        {
                                            // BalanceCount drops by the full UsageAmt in both
                                            // branches. Only the per-item count in ProjectProperty
                                            // is held at 0.
                                            mcsi.BalanceCount -= Convert.ToInt32(bii[i].UsageAmt);
                                            // With entry P02:20:3 and UsageAmt 1 the entry becomes
                                            // P02:20:2. When UsageAmt reaches or passes the count,
                                            // the entry's count is set to 0 instead.
                                            strAll[j] = strSome[0] + ":" + strSome[1] + ":" + ((decimal)count - bii[i].UsageAmt).ToString();
                                        }
                                        else
                                        {
                                            mcsi.BalanceCount -= Convert.ToInt32(bii[i].UsageAmt);
                                            // Usage at or above the entry's count sets the count
                                            // to 0. For example, P02:20:2 with UsageAmt 3 becomes
                                            // P02:20:0.
                                            strAll[j] = strSome[0] + ":" + strSome[1] + ":" + "0";
                                        }
                                    }
                                }
                            }
                            // Rejoins the entries with a '|' after each one. For example,
                            // "P01:10:5|P02:20:2" is stored back as "P01:10:5|P02:20:2|".
                            string ProjectProperty_New = "";
                            for (int j = 0; j < strAll.Length; j++)
                            {
                                ProjectProperty_New += strAll[j] + "|";
                            }
                            mcsi.ProjectProperty = ProjectProperty_New;
                            // BalanceCount is held at 0 so it never goes negative when usage
                            // exceeds what is left.
                            if (mcsi.BalanceCount <= 0)
                            {
                                mcsi.BalanceCount = 0;
                            }
                            // The suit is written back once for each bill line that uses it.
                            mcs.Update(mcsi);
                        }
                    }
                    if (bii[i].ConsumeType == 2)
                    {
                        // Same suit lookup as for ConsumeType 1.
                        MemberCountSuitInfo mcsi = mcs.GetItem(bii[i].SuitRefererID);
                        if (mcsi.BillCode != null && mcsi.BillCode != "")
                        {
                            string[] strAll = mcsi.ProjectProperty.Split('|');
                            for (int j = 0; j < strAll.Length; j++)
                            {
                                if (strAll[j].IndexOf(bii[i].ItemID + ":") > -1)
                                {
                                    string[] strSome = strAll[j].Split(':');
                                    if (strSome.Length == 3)
                                    {
                                        CardCountSuitScore += Utils.GetDecimal(strSome[1]);
                                    }
                                }
                            }
                            // ConsumeType 2 lowers only the suit's BalanceCount. Per-item counts
                            // in ProjectProperty stay unchanged, but their middle values still go
                            // into CardCountSuitScore.
                            mcsi.BalanceCount -= Convert.ToInt32(bii[i].UsageAmt);
                            if (mcsi.BalanceCount <= 0)
                            {
                                mcsi.BalanceCount = 0;
                            }
                            mcs.Update(mcsi);
                        }
                    }
                }
                //扣除折扣卡余额
                MemberDiscountSuit mds = new MemberDiscountSuit();
                // Sum of discount-suit money drawn by ConsumeType 3 lines. It becomes a single 折扣卡
                // income row.
                decimal CardDiscountPay = 0;
                for (int i = 0; i < bii.Length; i++)
                {
                    if (bii[i].ConsumeType == 3)
                    {
                        MemberDiscountSuitInfo mdsi = mds.GetItem(bii[i].SuitRefererID);
                        // A suit record with an empty BillCode gets no balance check, and nothing
                        // from its line is added to CardDiscountPay.
                        if (mdsi.BillCode != null && mdsi.BillCode != "")
                        {
                            // The suit balance has to cover the whole line. With BalanceFee 50 and
                            // a line TotalFee of 80 the checkout is rolled back; with 100 the
                            // balance becomes 20.
                            if (mdsi.BalanceFee >= bii[i].TotalFee)
                            {
                                mdsi.BalanceFee -= bii[i].TotalFee;
                                CardDiscountPay += bii[i].TotalFee;
                            }
                            else
                            {
                                //不够支付…………
                                IsCheckOuting = false;
                                // The rollback also undoes CheckOut and every finance, member and
                                // commission row already added in this transaction. IsCheckOuting
                                // is cleared, the member lock released and the dialog stays open so
                                // the operator can change the bill and try again.
                                BaseProcess.RollBackTrans();
                                BaseProcess.Msg("折扣套餐【" + mdsi.SuitName + "】余额不足支付，请充值后再结账");
                                FrmBizUnlock.Release(this, mi);
                                return;
                            }
                        }
                        // Reached by each ConsumeType 3 line that did not take the rollback path.
                        mds.Update(mdsi);
                    }
                }
                //写结算记录
                if (CardCountSuitScore > 0)
                {
                    FinanceBalanceInfo fbi = new FinanceBalanceInfo();
                    fbi.GID = Utils.GID;
                    fbi.BillCode = bmi.BillCode;
                    fbi.Income = CardCountSuitScore;
                    fbi.Outlay = 0;
                    fbi.Payment = "计次卡";
                    fbi.FinanceTypeValue = FinanceBalanceInfo.FinanceTypeEnum.消费结账;
                    if (mi != null && mi.MemberName != null && mi.MemberName != "")
                    {
                        fbi.BalanceType = "会员消费";
                        fbi.MemberID = mi.GID;
                        fbi.MemberName = mi.MemberName;
                    }
                    else
                    {
                        fbi.BalanceType = "非会员消费";
                        fbi.MemberID = "";
                        fbi.MemberName = "";
                    }
                    fbi.OperatorID = GBL_OperatorID;
                    fbi.OperatorName = GBL_OperatorName;
                    fbi.Remark = "消费结账";
                    fb.Add(fbi);
                }
                if (CardDiscountPay > 0)
                {
                    FinanceBalanceInfo fbi = new FinanceBalanceInfo();
                    fbi.GID = Utils.GID;
                    fbi.BillCode = bmi.BillCode;
                    fbi.Income = CardDiscountPay;
                    fbi.Outlay = 0;
                    fbi.Payment = "折扣卡";
                    fbi.FinanceTypeValue = FinanceBalanceInfo.FinanceTypeEnum.消费结账;
                    if (mi != null && mi.MemberName != null && mi.MemberName != "")
                    {
                        fbi.BalanceType = "会员消费";
                        fbi.MemberID = mi.GID;
                        fbi.MemberName = mi.MemberName;
                    }
                    else
                    {
                        fbi.BalanceType = "非会员消费";
                        fbi.MemberID = "";
                        fbi.MemberName = "";
                    }
                    fbi.OperatorID = GBL_OperatorID;
                    fbi.OperatorName = GBL_OperatorName;
                    fbi.Remark = "消费结账";
                    fb.Add(fbi);
                }

                //扣除产品库存
                ProductBalance pb = new ProductBalance();
                for (int i = 0; i < bii.Length; i++)
                {
                    // Only ItemType 1 lines reduce stock. The sale is booked at the bill's
                    // InputTime, against its DepotID and under the current operator.
                    if (bii[i].ItemType == 1)
                    {
                        //减少产品库存，注意操作人此方法一定要写对
                        pb.SaleProduct(bii[i].ItemID, bii[i].ItemName, bii[i].UsageAmt, bii[i].DeductFee, bmi.BillCode,
                            bmi.InputTime, "", GBL_OperatorID, GBL_OperatorName, bmi.DepotID);
                    }
                }
                //发送消费内容
                if (chkSendSms.Checked && GBL_IsSmsConnected && mi != null && mi.MemberName != null && mi.MemberName != "" && Utils.IsValidMobile(mi.MobilePhone))
                {
                    // Texts are only added here with Status 0 and the current time. This needs the
                    // box checked, an SMS link, a named member, and a mobile number that passes
                    // IsValidMobile.
                    SmsContent sc = new SmsContent();
                    // Templates are looked up by type name: 消费提醒 for the main text, then 计次套餐消费
                    // and 折扣套餐消费 for suit usage.
                    SmsTemplate st = new SmsTemplate();
                    // One info object is reused. Each sc.Add call happens before its fields are
                    // refilled for the next text.
                    SmsContentInfo sci = new SmsContentInfo();
                    sci.GID = Utils.GID;
                    sci.MemberID = mi.GID;
                    sci.SendType = 0;
                    sci.Status = 0;
                    sci.TargetNumber = mi.MobilePhone;
                    sci.PlatSendTime = DateTime.Now;
                    // Balance and points in the text come from mi as loaded with the form. With
                    // Balance 500 and MemberCardPay 120 the text shows 380. Points shown are
                    // BalanceScore plus the net ConsumeScore.
                    sci.SmsContent = sc.FormatSmsContent(
                        st.GetItemByTypeName("消费提醒").TempContent,
                        mi.MemberName, "", GetConsumeItems(),
                        bmi.InputTime.ToString("yyyy年MM月dd日"), "", 
                        bmi.MemberCardPay.ToString("C", GBL_NFI),
                        (mi.Balance - bmi.MemberCardPay).ToString("C", GBL_NFI),
                        (bmi.ConsumeScore + mi.BalanceScore).ToString(),
                        "", "", "", mi.CardNumber, "", "", "", "", "", mi.Gender, "");
                    // The main consume text is queued first. The suit texts and project follow-ups
                    // are added after it.
                    sc.Add(sci);
                    //扣计次卡次数
                    string CountSuitInfo = GetCountSuitSmsInfo();
                    if (CountSuitInfo != "")
                    {
                        // The same sci object is refilled with a fresh GID for each further
                        // message.
                        sci.GID = Utils.GID;
                        sci.MemberID = mi.GID;
                        sci.SendType = 0;
                        sci.Status = 0;
                        sci.TargetNumber = mi.MobilePhone;
                        sci.PlatSendTime = DateTime.Now;
                        sci.SmsContent = sc.FormatSmsContent(
                            st.GetItemByTypeName("计次套餐消费").TempContent,
                            mi.MemberName, "", GetConsumeItems(),
                            bmi.InputTime.ToString("yyyy年MM月dd日"), CountSuitInfo,
                            bmi.MemberCardPay.ToString("C", GBL_NFI),
                            (mi.Balance - bmi.MemberCardPay).ToString("C", GBL_NFI),
                            (bmi.ConsumeScore + mi.BalanceScore).ToString(),
                            "", "", "", mi.CardNumber, "", "", "", "", "", mi.Gender, "");
                        sc.Add(sci);
                    }
                    //扣除折扣卡余额
                    string DiscountInfo = GetDiscountSmsInfo();
                    if (DiscountInfo != "")
                    {
                        sci.GID = Utils.GID;
                        sci.MemberID = mi.GID;
                        sci.SendType = 0;
                        sci.Status = 0;
                        sci.TargetNumber = mi.MobilePhone;
                        sci.PlatSendTime = DateTime.Now;
                        sci.SmsContent = sc.FormatSmsContent(
                            st.GetItemByTypeName("折扣套餐消费").TempContent,
                            mi.MemberName, "", GetConsumeItems(),
                            bmi.InputTime.ToString("yyyy年MM月dd日"), DiscountInfo,
                            bmi.MemberCardPay.ToString("C", GBL_NFI),
                            (mi.Balance - bmi.MemberCardPay).ToString("C", GBL_NFI),
                            (bmi.ConsumeScore + mi.BalanceScore).ToString(),
                            "", "", "", mi.CardNumber, "", "", "", "", "", mi.Gender, "");
                        sc.Add(sci);
                    }
                    //项目售后回访
                    Project project = new Project();
                    for (int i = 0; i < bii.Length; i++)
                    {
                        if (bii[i].ItemType == 0)
                        {
                            ProjectInfo pi = project.GetItem(bii[i].ItemID);
                            if (pi.ProjectName != null && pi.ProjectName != "")
                            {
                                // Follow-up texts are chosen by the service item's project type.
                                // Items whose type has no template get no follow-up.
                                SmsTemplateInfo sti = st.GetProjectTypeItem(pi.TypeID);
                                if (sti.GID != null && sti.GID != "")
                                {
                                    string TempContent = sti.TempContent;

                                    sci.GID = Utils.GID;
                                    sci.MemberID = mi.GID;
                                    sci.SendType = 0;
                                    sci.Status = 0;
                                    sci.TargetNumber = mi.MobilePhone;
                                    sci.PlatSendTime = DateTime.Now;
                                    sci.SmsContent = sc.FormatSmsContent(
                                        TempContent,
                                        mi.MemberName, "", bii[i].ItemName,
                                        bmi.InputTime.ToString("yyyy年MM月dd日"), "",
                                        bmi.MemberCardPay.ToString("C", GBL_NFI),
                                        (mi.Balance - bmi.MemberCardPay).ToString("C", GBL_NFI),
                                        (bmi.ConsumeScore + mi.BalanceScore).ToString(),
                                        "", "", "", mi.CardNumber, "", "", "", "", "", mi.Gender, "");
                                    sc.Add(sci);
                                }
                            }
                        }
                    }
                }
                //更新品牌
                Brand brand = new Brand();
                if (mi != null && mi.MemberName != null && mi.MemberName != "")
                {
                    // The brand is looked up by the bill's BrandID. An empty BrandName is treated
                    // as a brand that does not exist.
                    BrandInfo bri = brand.GetItem(bmi.BrandID);
                    if (bri.BrandName == null || bri.BrandName == "")
                    {
                        //不存在这个品牌，则是默认品牌
                        brand.SetBillID(bmi.BrandID, "");
                    }
                    else
                    {
                        // Brands with IsSys 1 use the three-argument SetBillID. All other cases
                        // use the two-argument form.
                        if (bri.IsSys == 1)
                        {
                            brand.SetBillID(bmi.BrandID, "", "");
                        }
                        else
                        {
                            brand.SetBillID(bmi.BrandID, "");
                        }
                    }
                }
                else
                {
                    // Non-member bills always use the two-argument form.
                    brand.SetBillID(bmi.BrandID, "");
                }
                // Cleared before the commit and before the print and unlock dialogs.
                IsCheckOuting = false;
                // The receipt and the unlock below run after the commit, so a printing or unlock
                // problem does not undo the checkout.
                BaseProcess.CommitTrans();
                //打印小票
                short PrintCnt = Utils.GetShort(txtPrintAmt.Text);
                if (PrintCnt > 0)
                {
                    // The receipt is built from bmi as saved. The member's balance and points on
                    // it are worked out from the values loaded with the form.
                    PrintItemInfo[] piia = BuilderPrintEntity();
                    // chkPrint does not decide whether FrmPrint opens. Its state is handed to
                    // FrmPrint.
                    FrmPrint fp = new FrmPrint(piia, PrintCnt, bmi.BillCode, chkPrint.Checked, true);
                    fp.ShowDialog(this);
                }
                //业务锁解锁
                if (mi != null && mi.MemberName != null && mi.MemberName != "" && !BaseProcess.IsSingleClient)
                {
                    // Unlocks under the same condition that took the lock. The checkout is already
                    // committed, so a failed unlock only warns. The message points to manual
                    // unlock in member management or the five-hour auto unlock.
                    FrmBizUnlock fbu = new FrmBizUnlock(mi);
                    // Only results 0 and 2 show a warning. The dialog closes with OK in every
                    // case.
                    if (fbu.ShowDialog(this) == DialogResult.OK)
                    {
                        int result = fbu.BizResult;
                        if (result == 0)
                        {
                            BaseProcess.Msg("会员业务已经办理完成，但因通信失败造成业务锁未解除，期间对此会员不能进行其他操作\n\n您可在会员管理中对其解锁或等待五小时后的自动解锁\n\n注意请确保您已联网");
                        }
                        else if (result == 2)
                        {
                            BaseProcess.Msg("会员业务已经办理完成，但业务锁未解除，期间对此会员不能进行其他操作\n\n您可在会员管理中对其解锁或等待五小时后的自动解锁\n\n注意请确保您已联网");
                        }
                    }
                }
                // Setting DialogResult on the modal dialog closes it and reports success to the
                // caller.
                this.DialogResult = DialogResult.OK;
            }
            else
            {
                // The transaction is rolled back and the member lock released, the same steps as
                // the other failure paths, and the dialog stays open.
                IsCheckOuting = false;
                BaseProcess.RollBackTrans();
                BaseProcess.Msg("发生错误，结账失败！");
                FrmBizUnlock.Release(this, mi);
            }
        }

        /// <summary>
        /// Denominator for the commission split. Only lines that have a StaffID count, so lines
        /// without staff get no share.
        /// </summary>
        private decimal SumPerforTotal(BillProjectServerInfo[] bpsi, BillProductSellInfo[] btsi)
        {
            // For example, one staffed service line at 60, one staffed product line at 90 and one
            // line at 40 with no staff give a total of 150.
            decimal PerforTotal = 0;
            for (int i = 0; i < bpsi.Length; i++)
            {
                if (bpsi[i].StaffID != null && bpsi[i].StaffID != "")
                {
                    PerforTotal += bpsi[i].PerforAmt;
                }
            }
            for (int i = 0; i < btsi.Length; i++)
            {
                if (btsi[i].StaffID != null && btsi[i].StaffID != "")
                {
                    PerforTotal += btsi[i].PerforAmt;
                }
            }
            return PerforTotal;
        }

        /// <summary>
        /// Returns 0 when no line carries performance, which avoids dividing by zero. Otherwise the
        /// shares of all staff lines for one channel add up to PaidFee.
        /// </summary>
        private decimal GetTypePerforAmt(decimal PaidFee, decimal TypePerfor, decimal TotalPerfor)
        {
            if (TotalPerfor <= 0)
            {
                return 0;
            }
            // Divides before multiplying. For example, PaidFee 300, TypePerfor 50 and TotalPerfor
            // 200 give 300 * 0.25 = 75.
            return PaidFee * (TypePerfor / TotalPerfor);
        }

        /// <summary>
        /// Lists at most the first three item names, each followed by "，", and adds "等。" when there
        /// are more. Four items A, B, C, D give "A，B，C，等。".
        /// </summary>
        private string GetConsumeItems()
        {
            // A bill with one to three lines gets every name, each followed by "，".
            string ConsumeItems = "";
            for (int i = 0; i < bii.Length; i++)
            {
                if (i < 3)
                {
                    ConsumeItems += bii[i].ItemName + "，";
                    continue;
                }
            }
            // The suffix is added only past three lines, so a three-line bill ends in "，" with no
            // 等。.
            if (bii.Length > 3)
            {
                ConsumeItems += "等。";
            }
            return ConsumeItems;
        }

        /// <summary>
        /// Groups count-suit usage by suit name. Two lines from suit A using 1 and 2 give
        /// "A扣除[3]次，". Hashtable order is not fixed, so the suit order can vary.
        /// </summary>
        private string GetCountSuitSmsInfo()
        {
            // Keyed by suit name, so two member suits with the same name are merged into one
            // entry.
            Hashtable ht = new Hashtable();
            MemberCountSuit mcs = new MemberCountSuit();
            for (int i = 0; i < bii.Length; i++)
            {
                if (bii[i].ConsumeType == 1 || bii[i].ConsumeType == 2)
                {
                    // Each line's suit is read again from the store, separately from the deduction
                    // loop in btnSave_Click.
                    MemberCountSuitInfo mcsi = mcs.GetItem(bii[i].SuitRefererID);
                    if (mcsi.BillCode != null && mcsi.BillCode != "")
                    {
                        if (ht.ContainsKey(mcsi.SuitName))
                        {
                            // The values are boxed UsageAmt amounts, added up per suit name.
                            ht[mcsi.SuitName] = bii[i].UsageAmt + (decimal)ht[mcsi.SuitName];
                        }
                        else
                        {
                            ht.Add(mcsi.SuitName, bii[i].UsageAmt);
                        }
                    }
                }
            }
            // Returns "" when no suit matched, and btnSave_Click then queues no count-suit text.
            string CountSuitInfo = "";
            foreach (DictionaryEntry item in ht)
            {
                CountSuitInfo += item.Key + "扣除[" + item.Value + "]次，";
            }
            return CountSuitInfo;
        }

        /// <summary>
        /// Same grouping as GetCountSuitSmsInfo, but one receipt line per suit and without the
        /// trailing comma.
        /// </summary>
        private string[] GetCountSuitSmsInfoForPrint()
        {
            Hashtable ht = new Hashtable();
            MemberCountSuit mcs = new MemberCountSuit();
            for (int i = 0; i < bii.Length; i++)
            {
                if (bii[i].ConsumeType == 1 || bii[i].ConsumeType == 2)
                {
                    MemberCountSuitInfo mcsi = mcs.GetItem(bii[i].SuitRefererID);
                    if (mcsi.BillCode != null && mcsi.BillCode != "")
                    {
                        if (ht.ContainsKey(mcsi.SuitName))
                        {
                            ht[mcsi.SuitName] = bii[i].UsageAmt + (decimal)ht[mcsi.SuitName];
                        }
                        else
                        {
                            ht.Add(mcsi.SuitName, bii[i].UsageAmt);
                        }
                    }
                }
            }
            // The array is sized from the table, so it holds one line for each distinct suit name.
            string[] CountSuitInfo = new string[ht.Count];
            int k = 0;
            foreach (DictionaryEntry item in ht)
            {
                CountSuitInfo[k] = item.Key + "扣除[" + item.Value + "]次";
                k++;
            }
            return CountSuitInfo;
        }

        /// <summary>
        /// The designer also gives this button DialogResult Cancel and makes it the form's
        /// CancelButton, so Esc closes the dialog the same way.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }

        #region 打印小票方法
        /// <summary>
        /// Builds the receipt lines in print order: bill, member, amounts, payments, items, then
        /// suit usage.
        /// </summary>
        private PrintItemInfo[] BuilderPrintEntity()
        {
            // The lines are collected in an ArrayList and turned into a typed array at the end.
            ArrayList arPrintItem = new ArrayList();
            //打印首行信息
            PrintItemInfo pii0 = new PrintItemInfo();
            // Every line built here is left-aligned in 8-point Arial, each with its own Font
            // object.
            pii0.Align = PrintItemInfo.Aligns.Left; //对齐
            pii0.PrintFont = new Font("Arial", 8, FontStyle.Regular); //字体
            pii0.PrintString = "小票类型: 消费小票"; //打印字符串
            arPrintItem.Add(pii0);
            //打印单号信息
            PrintItemInfo pii = new PrintItemInfo();
            pii.Align = PrintItemInfo.Aligns.Left;
            pii.PrintFont = new Font("Arial", 8, FontStyle.Regular);
            // The bill code line follows the receipt-type line, ahead of any member details.
            pii.PrintString = "业务单号: " + bmi.BillCode;
            arPrintItem.Add(pii);
            //打印会员信息
            if (mi != null && mi.MemberName != null && mi.MemberName != "")
            {
                PrintItemInfo pii1 = new PrintItemInfo();
                pii1.Align = PrintItemInfo.Aligns.Left;
                pii1.PrintFont = new Font("Arial", 8, FontStyle.Regular);
                pii1.PrintString = "会员名称: " + mi.MemberName;
                arPrintItem.Add(pii1);

                PrintItemInfo pii2 = new PrintItemInfo();
                pii2.Align = PrintItemInfo.Aligns.Left;
                pii2.PrintFont = new Font("Arial", 8, FontStyle.Regular);
                pii2.PrintString = "会员卡号: " + mi.CardNumber;
                arPrintItem.Add(pii2);

                // Balance on the receipt is worked from the balance loaded with the form, the same
                // way as in the text message.
                decimal Balance = mi.Balance - bmi.MemberCardPay;
                PrintItemInfo pii3 = new PrintItemInfo();
                pii3.Align = PrintItemInfo.Aligns.Left;
                pii3.PrintFont = new Font("Arial", 8, FontStyle.Regular);
                pii3.PrintString = "卡内余额: " + Balance.ToString("C", GBL_NFI);
                arPrintItem.Add(pii3);

                PrintItemInfo pii4 = new PrintItemInfo();
                pii4.Align = PrintItemInfo.Aligns.Left;
                pii4.PrintFont = new Font("Arial", 8, FontStyle.Regular);
                // The points printed are the loaded BalanceScore plus the net ConsumeScore,
                // matching the text message.
                pii4.PrintString = "当前积分: " + (mi.BalanceScore + bmi.ConsumeScore).ToString();
                arPrintItem.Add(pii4);

                PrintItemInfo pii5 = new PrintItemInfo();
                pii5.Align = PrintItemInfo.Aligns.Left;
                pii5.PrintFont = new Font("Arial", 8, FontStyle.Regular);
                // 本单积分 is the net figure, so it is negative when points spent exceed points
                // earned.
                pii5.PrintString = "本单积分: " + bmi.ConsumeScore.ToString();
                arPrintItem.Add(pii5);

                PrintItemInfo pii6 = new PrintItemInfo();
                pii6.Align = PrintItemInfo.Aligns.Left;
                pii6.PrintFont = new Font("Arial", 8, FontStyle.Regular);
                // This separator closes the member block and is printed only for a named member.
                pii6.PrintString = "-*-*-*-*-*-*-*-*-*-*-*-*-*-";
                arPrintItem.Add(pii6);
            }
            //打印金额信息
            PrintItemInfo pii7 = new PrintItemInfo();
            pii7.Align = PrintItemInfo.Aligns.Left;
            pii7.PrintFont = new Font("Arial", 8, FontStyle.Regular);
            pii7.PrintString = "应付总额: " + bmi.ShouldPay.ToString("C", GBL_NFI);
            arPrintItem.Add(pii7);

            PrintItemInfo pii8 = new PrintItemInfo();
            pii8.Align = PrintItemInfo.Aligns.Left;
            pii8.PrintFont = new Font("Arial", 8, FontStyle.Regular);
            pii8.PrintString = "实付总额: " + bmi.ActualPay.ToString("C", GBL_NFI);
            arPrintItem.Add(pii8);

            PrintItemInfo pii9 = new PrintItemInfo();
            pii9.Align = PrintItemInfo.Aligns.Left;
            pii9.PrintFont = new Font("Arial", 8, FontStyle.Regular);
            // Change is ActualPay minus ShouldPay, rounded to four places. The check in btnSave
            // keeps it from going negative.
            pii9.PrintString = "现金找零: " + Utils.RoundDecimal(bmi.ActualPay - bmi.ShouldPay, 4).ToString("C", GBL_NFI);
            arPrintItem.Add(pii9);

            // Each payment channel is printed only when positive, in a fixed order: cash, bank
            // card, coupon, member card, free, overdraft, points.
            if (bmi.CashPay > 0)
            {
                PrintItemInfo pii10 = new PrintItemInfo();
                pii10.Align = PrintItemInfo.Aligns.Left;
                pii10.PrintFont = new Font("Arial", 8, FontStyle.Regular);
                pii10.PrintString = "现金支付: " + bmi.CashPay.ToString("C", GBL_NFI);
                arPrintItem.Add(pii10);
            }
            if (bmi.CreditCardPay > 0)
            {
                PrintItemInfo pii11 = new PrintItemInfo();
                pii11.Align = PrintItemInfo.Aligns.Left;
                pii11.PrintFont = new Font("Arial", 8, FontStyle.Regular);
                // CreditCardPay prints under 信 用 卡, while the input label and the finance row use
                // 银行卡.
                pii11.PrintString = "信 用 卡: " + bmi.CreditCardPay.ToString("C", GBL_NFI);
                arPrintItem.Add(pii11);
            }
            if (bmi.CouponPay > 0)
            {
                PrintItemInfo pii12 = new PrintItemInfo();
                pii12.Align = PrintItemInfo.Aligns.Left;
                pii12.PrintFont = new Font("Arial", 8, FontStyle.Regular);
                pii12.PrintString = "代 金 卷: " + bmi.CouponPay.ToString("C", GBL_NFI);
                arPrintItem.Add(pii12);
            }
            if (bmi.MemberCardPay > 0)
            {
                PrintItemInfo pii13 = new PrintItemInfo();
                pii13.Align = PrintItemInfo.Aligns.Left;
                pii13.PrintFont = new Font("Arial", 8, FontStyle.Regular);
                pii13.PrintString = "会 员 卡: " + bmi.MemberCardPay.ToString("C", GBL_NFI);
                arPrintItem.Add(pii13);
            }
            if (bmi.FreePay > 0)
            {
                PrintItemInfo pii14 = new PrintItemInfo();
                pii14.Align = PrintItemInfo.Aligns.Left;
                pii14.PrintFont = new Font("Arial", 8, FontStyle.Regular);
                pii14.PrintString = "店内免单: " + bmi.FreePay.ToString("C", GBL_NFI);
                arPrintItem.Add(pii14);
            }
            if (bmi.OverdraftPay > 0)
            {
                PrintItemInfo pii15 = new PrintItemInfo();
                pii15.Align = PrintItemInfo.Aligns.Left;
                pii15.PrintFont = new Font("Arial", 8, FontStyle.Regular);
                pii15.PrintString = "欠款支付: " + bmi.OverdraftPay.ToString("C", GBL_NFI);
                arPrintItem.Add(pii15);
            }
            if (bmi.ScorePay > 0)
            {
                PrintItemInfo pii16 = new PrintItemInfo();
                pii16.Align = PrintItemInfo.Aligns.Left;
                pii16.PrintFont = new Font("Arial", 8, FontStyle.Regular);
                pii16.PrintString = "积分折现: " + bmi.ScorePay.ToString("C", GBL_NFI);
                arPrintItem.Add(pii16);
            }
            //打印消费项目
            PrintItemInfo pii17 = new PrintItemInfo();
            pii17.Align = PrintItemInfo.Aligns.Left;
            pii17.PrintFont = new Font("Arial", 8, FontStyle.Regular);
            // Column heading for the item lines that follow.
            pii17.PrintString = "名称    数量    金额";
            arPrintItem.Add(pii17);
            //一并打印当前消费项目
            bool IsMemberCountSuit = false; //是否有会员计次扣除
            bool IsDiscountSuit = false;    //是否有折扣套餐
            for (int i = 0; i < bii.Length; i++)
            {
                PrintItemInfo _pii = new PrintItemInfo();
                _pii.Align = PrintItemInfo.Aligns.Left;
                _pii.PrintFont = new Font("Arial", 8, FontStyle.Regular);
                // Each item name is cut by Utils.CutString to 16 before the quantity and fee.
                // UsageAmt prints through its default ToString.
                _pii.PrintString = Utils.CutString(bii[i].ItemName, 0, 16) + "  " + bii[i].UsageAmt + "  " + bii[i].TotalFee.ToString("C", GBL_NFI);
                arPrintItem.Add(_pii);
                // These flags only decide whether the suit sections below are built.
                if (bii[i].ConsumeType == 1 || bii[i].ConsumeType == 2)
                {
                    IsMemberCountSuit = true;
                }
                if (bii[i].ConsumeType == 3)
                {
                    IsDiscountSuit = true;
                }
            }
            //打印会员计次卡信息
            if (IsMemberCountSuit)
            {
                string[] CountSuitInfo = GetCountSuitSmsInfoForPrint();
                for (int i = 0; i < CountSuitInfo.Length; i++)
                {
                    PrintItemInfo pii18 = new PrintItemInfo();
                    pii18.Align = PrintItemInfo.Aligns.Left;
                    pii18.PrintFont = new Font("Arial", 8, FontStyle.Regular);
                    pii18.PrintString = CountSuitInfo[i];
                    arPrintItem.Add(pii18);
                }
            }
            //打印会员折扣套餐信息
            if (IsDiscountSuit)
            {
                string[] DiscountInfo = GetDiscountSmsInfoForPrint();
                for (int i = 0; i < DiscountInfo.Length; i++)
                {
                    PrintItemInfo pii18 = new PrintItemInfo();
                    pii18.Align = PrintItemInfo.Aligns.Left;
                    pii18.PrintFont = new Font("Arial", 8, FontStyle.Regular);
                    pii18.PrintString = DiscountInfo[i];
                    arPrintItem.Add(pii18);
                }
            }
            // The header and footer from SoftConfig are added around the item lines.
            PrintItemInfo[] piia = (PrintItemInfo[])arPrintItem.ToArray(typeof(PrintItemInfo));
            //装填打印全局信息
            SoftConfigInfo sci = SoftConfig.ConfigInfo;
            //在首部分插入头部信息
            piia = SoftConfig.AppentPrintHeader(piia, sci);
            //插入尾部信息
            piia = SoftConfig.AppendPrintFooter(piia, sci, GBL_OperatorName);
            return piia;
        }
        #endregion
        /// <summary>
        /// Groups discount-suit spending by suit name and shows it as currency, one "，"-terminated
        /// entry per suit.
        /// </summary>
        private string GetDiscountSmsInfo()
        {
            // Keyed by suit name, like the count-suit version, so suits that share a name merge.
            Hashtable ht = new Hashtable();
            MemberDiscountSuit mds = new MemberDiscountSuit();
            for (int i = 0; i < bii.Length; i++)
            {
                if (bii[i].ConsumeType == 3)
                {
                    MemberDiscountSuitInfo mdsi = mds.GetItem(bii[i].SuitRefererID);
                    if (mdsi.BillCode != null && mdsi.BillCode != "")
                    {
                        if (ht.ContainsKey(mdsi.SuitName))
                        {
                            // TotalFee amounts are summed per suit. For example, two lines of 30
                            // and 50 on suit A give one entry "A扣除[…]，" with 80 formatted as
                            // currency through GBL_NFI.
                            ht[mdsi.SuitName] = bii[i].TotalFee + (decimal)ht[mdsi.SuitName];
                        }
                        else
                        {
                            ht.Add(mdsi.SuitName, bii[i].TotalFee);
                        }
                    }
                }
            }
            // Returns "" when no discount suit matched, and btnSave_Click then queues no
            // discount-suit text.
            string CountSuitInfo = "";
            foreach (DictionaryEntry item in ht)
            {
                CountSuitInfo += item.Key + "扣除[" + ((decimal)item.Value).ToString("C", GBL_NFI) + "]，";
            }
            return CountSuitInfo;
        }

        /// <summary>
        /// Same grouping as GetDiscountSmsInfo, as one receipt line per suit.
        /// </summary>
        private string[] GetDiscountSmsInfoForPrint()
        {
            Hashtable ht = new Hashtable();
            MemberDiscountSuit mds = new MemberDiscountSuit();
            for (int i = 0; i < bii.Length; i++)
            {
                if (bii[i].ConsumeType == 3)
                {
                    MemberDiscountSuitInfo mdsi = mds.GetItem(bii[i].SuitRefererID);
                    if (mdsi.BillCode != null && mdsi.BillCode != "")
                    {
                        if (ht.ContainsKey(mdsi.SuitName))
                        {
                            ht[mdsi.SuitName] = bii[i].TotalFee + (decimal)ht[mdsi.SuitName];
                        }
                        else
                        {
                            ht.Add(mdsi.SuitName, bii[i].TotalFee);
                        }
                    }
                }
            }
            // One receipt line for each distinct suit name, with no trailing "，".
            string[] CountSuitInfo = new string[ht.Count];
            int n = 0;
            foreach (DictionaryEntry item in ht)
            {
                CountSuitInfo[n] = item.Key + "扣除[" + ((decimal)item.Value).ToString("C", GBL_NFI) + "]";
                n++;
            }
            return CountSuitInfo;
        }

        /// <summary>
        /// KeyPreview is on, so Home opens the drawer whichever control has focus. Nothing happens
        /// when no printer name is configured.
        /// </summary>
        private void FrmEasyCheckOut_KeyDown(object sender, KeyEventArgs e)
        {
            //打开钱箱
            if (e.KeyData == Keys.Home)
            {
                // A fresh SoftConfig is asked for the printer name on each Home press.
                SoftConfig softConfig = new SoftConfig();
                SoftConfigInfo sci = softConfig.GetItem();
                if (sci.PrinterName != null && sci.PrinterName != "")
                {
                    // The drawer is opened through the configured printer name.
                    CashDrawer.Open(sci.PrinterName);
                }
            }
        }

        /// <summary>
        /// 统计需要获得的积分
        /// </summary>
        /// <returns></returns>
        private int SumConsumeScore()
        {
            // Points are 0 when scoring is switched off, when there is no named member, or when
            // the bill has no lines.
            if (!chkCanScore.Checked)
            {
                return 0;
            }
            if (mi == null || mi.MemberName == null || mi.MemberName == "")
            {
                return 0;
            }
            if (bii == null || bii.Length <= 0)
            {
                return 0;
            }
            // Points build up as a decimal and are turned into an integer once, at the end.
            decimal AllScore = 0;
            PloyScore pscore = new PloyScore();
            Project project = new Project();
            Product product = new Product();
            PloyBirth pbirth = new PloyBirth();

            MemberCountSuit mcs = new MemberCountSuit();
            MemberDiscountSuit mds = new MemberDiscountSuit();
            CountSuit cs = new CountSuit();
            DiscountSuit ds = new DiscountSuit();

            // ItemType 0 lines are looked up as projects. Every other ItemType is looked up as a
            // product.
            for (int i = 0; i < bii.Length; i++)
            {
                // Service lines branch on ConsumeType 0 to 3. Each rule that applies adds TotalFee
                // times a ScoreScale.
                if (bii[i].ItemType == 0)
                {
                    if (bii[i].ConsumeType == 0)
                    {
                        // An enabled points policy overrides the item's own rate, but only inside
                        // its hours and for the items it covers.
                        PloyScoreInfo psi = pscore.GetEnabledItem();
                        if (psi.PloyName != null && psi.PloyName != "")
                        {
                            //有时间段限制
                            int hr = bmi.InputTime.Hour;
                            // The bill hour has to appear wrapped in colons in EffectHours. A bill
                            // at 14:30 needs ":14:".
                            bool IsSetScore = false;
                            //是否适用积分政策
                            if (psi.EffectHours.IndexOf(":" + hr.ToString() + ":") > -1)
                            {
                                // ProjectProperty either is "all" or lists items as "ItemID:".
                                if (psi.ProjectProperty == "all" || psi.ProjectProperty.IndexOf(bii[i].ItemID + ":") > -1)
                                {
                                    // With a policy ScoreScale of 2 and TotalFee 200, the line
                                    // earns 400, and the item's own rate is not added on top.
                                    AllScore += bii[i].TotalFee * psi.ScoreScale;
                                    IsSetScore = true;
                                }
                            }
                            // Outside the policy, the item's own rate applies: TotalFee 200 at
                            // ScoreScale 0.5 earns 100 points.
                            if (!IsSetScore)
                            {
                                // A line whose project is not found adds nothing.
                                ProjectInfo pi = project.GetItem(bii[i].ItemID);
                                if (pi.ProjectName != null && pi.ProjectName != "")
                                {
                                    AllScore += bii[i].TotalFee * pi.ScoreScale;
                                }
                            }
                        }
                        else
                        {
                            //没有时间限制
                            ProjectInfo pi = project.GetItem(bii[i].ItemID);
                            if (pi.ProjectName != null && pi.ProjectName != "")
                            {
                                AllScore += bii[i].TotalFee * pi.ScoreScale;
                            }
                        }
                    }
                    // Suit-paid service lines earn at the project's own rate unless the suit has
                    // IsCanScore other than 1. If the member suit or the suit record is missing,
                    // the line still earns.
                    if (bii[i].ConsumeType == 1 || bii[i].ConsumeType == 2)
                    {
                        MemberCountSuitInfo mcsi = mcs.GetItem(bii[i].SuitRefererID);
                        if (mcsi.BillCode != null && mcsi.BillCode != "")
                        {
                            CountSuitInfo csi = cs.GetItem(mcsi.SuitID);
                            if (csi.SuitName != null && csi.SuitName != "")
                            {
                                // A suit with IsCanScore 1 earns at the project's ScoreScale, not
                                // at any suit rate.
                                if (csi.IsCanScore == 1)
                                {
                                    //可积分
                                    ProjectInfo pi = project.GetItem(bii[i].ItemID);
                                    if (pi.ProjectName != null && pi.ProjectName != "")
                                    {
                                        AllScore += bii[i].TotalFee * pi.ScoreScale;
                                    }
                                }
                                else
                                {
                                    //不可积分
                                }
                            }
                            else
                            {
                                //不知道是什么套餐
                                ProjectInfo pi = project.GetItem(bii[i].ItemID);
                                if (pi.ProjectName != null && pi.ProjectName != "")
                                {
                                    AllScore += bii[i].TotalFee * pi.ScoreScale;
                                }
                            }
                        }
                        else
                        {
                            //像说明单据已经没有了
                            ProjectInfo pi = project.GetItem(bii[i].ItemID);
                            if (pi.ProjectName != null && pi.ProjectName != "")
                            {
                                AllScore += bii[i].TotalFee * pi.ScoreScale;
                            }
                        }
                    }
                    // Discount-suit service lines follow the same IsCanScore rule, read through
                    // the DiscountSuit record.
                    if (bii[i].ConsumeType == 3)
                    {
                        MemberDiscountSuitInfo mdsi = mds.GetItem(bii[i].SuitRefererID);
                        if (mdsi.BillCode != null && mdsi.BillCode != "")
                        {
                            DiscountSuitInfo dsi = ds.GetItem(mdsi.SuitID);
                            if (dsi.SuitName != null && dsi.SuitName != "")
                            {
                                if (dsi.IsCanScore == 1)
                                {
                                    //可积分
                                    ProjectInfo pi = project.GetItem(bii[i].ItemID);
                                    if (pi.ProjectName != null && pi.ProjectName != "")
                                    {
                                        AllScore += bii[i].TotalFee * pi.ScoreScale;
                                    }
                                }
                                else
                                {
                                    //不可积分
                                }
                            }
                            else
                            {
                                //不知道是什么套餐
                                ProjectInfo pi = project.GetItem(bii[i].ItemID);
                                if (pi.ProjectName != null && pi.ProjectName != "")
                                {
                                    AllScore += bii[i].TotalFee * pi.ScoreScale;
                                }
                            }
                        }
                        else
                        {
                            //像说明单据已经没有了
                            ProjectInfo pi = project.GetItem(bii[i].ItemID);
                            if (pi.ProjectName != null && pi.ProjectName != "")
                            {
                                AllScore += bii[i].TotalFee * pi.ScoreScale;
                            }
                        }
                    }
                }
                else
                {
                    // Product lines earn points only for ConsumeType 0 and 3. Count-suit product
                    // lines add nothing.
                    if (bii[i].ConsumeType == 0)
                    {
                        // Product lines check the policy's ProductProperty instead of its
                        // ProjectProperty. The rest matches the service lines.
                        PloyScoreInfo psi = pscore.GetEnabledItem();
                        if (psi.PloyName != null && psi.PloyName != "")
                        {
                            //有时间段限制
                            int hr = bmi.InputTime.Hour;
                            bool IsSetScore = false;
                            //是否适用积分政策
                            if (psi.EffectHours.IndexOf(":" + hr.ToString() + ":") > -1)
                            {
                                if (psi.ProductProperty == "all" || psi.ProductProperty.IndexOf(bii[i].ItemID + ":") > -1)
                                {
                                    AllScore += bii[i].TotalFee * psi.ScoreScale;
                                    IsSetScore = true;
                                }
                            }
                            if (!IsSetScore)
                            {
                                ProductInfo pi = product.GetItem(bii[i].ItemID);
                                if (pi.ProductName != null && pi.ProductName != "")
                                {
                                    AllScore += bii[i].TotalFee * pi.ScoreScale;
                                }
                            }
                        }
                        else
                        {
                            ProductInfo pi = product.GetItem(bii[i].ItemID);
                            if (pi.ProductName != null && pi.ProductName != "")
                            {
                                AllScore += bii[i].TotalFee * pi.ScoreScale;
                            }
                        }
                    }
                    // Discount-suit product lines follow the same IsCanScore rule, with Product
                    // records for the rate.
                    if (bii[i].ConsumeType == 3)
                    {
                        MemberDiscountSuitInfo mdsi = mds.GetItem(bii[i].SuitRefererID);
                        if (mdsi.BillCode != null && mdsi.BillCode != "")
                        {
                            DiscountSuitInfo dsi = ds.GetItem(mdsi.SuitID);
                            if (dsi.SuitName != null && dsi.SuitName != "")
                            {
                                if (dsi.IsCanScore == 1)
                                {
                                    //可积分
                                    ProductInfo pi = product.GetItem(bii[i].ItemID);
                                    if (pi.ProductName != null && pi.ProductName != "")
                                    {
                                        AllScore += bii[i].TotalFee * pi.ScoreScale;
                                    }
                                }
                                else
                                {
                                    //不可积分
                                }
                            }
                            else
                            {
                                //不知道是什么套餐
                                ProductInfo pi = product.GetItem(bii[i].ItemID);
                                if (pi.ProductName != null && pi.ProductName != "")
                                {
                                    AllScore += bii[i].TotalFee * pi.ScoreScale;
                                }
                            }
                        }
                        else
                        {
                            //像说明单据已经没有了
                            ProductInfo pi = product.GetItem(bii[i].ItemID);
                            if (pi.ProductName != null && pi.ProductName != "")
                            {
                                AllScore += bii[i].TotalFee * pi.ScoreScale;
                            }
                        }
                    }
                }
            }
            //计算生日积分
            decimal MemberBirthScore = 0;
            // Birthday points need an enabled birthday policy and a named member. They are worked
            // out separately from the normal points.
            PloyBirthInfo pbi = pbirth.GetEnabledItem();
            if (pbi.PloyName != null && pbi.PloyName != "" && mi != null && mi.MemberName != null && mi.MemberName != "")
            {
                // The birthday window is anchored on the bill's InputTime.
                DateTime dt = bmi.InputTime;
                for (int i = 0; i < bii.Length; i++)
                {
                    if (bii[i].ItemType == 0)
                    {
                        // With IsBirthMonth 1 only the month is compared. For a Lunar birthday the
                        // bill date is first turned into a lunar month through ChineseDate.
                        if (pbi.IsBirthMonth == 1)
                        {
                            //为生日当月
                            if (mi.BirthType == "Lunar")
                            {
                                //农历
                                ChineseDate cd = new ChineseDate(dt.Year, dt.Month, dt.Day, null);
                                // Month only. For example, a Lunar member born in lunar month 8
                                // qualifies on any bill whose date falls in lunar month 8.
                                if (mi.BirthMonth == cd.ChineseMonth && (pbi.ProjectProperty.IndexOf(bii[i].ItemID) > -1 || pbi.ProjectProperty == "all"))
                                {
                                    ProjectInfo pi = project.GetItem(bii[i].ItemID);
                                    if (pi.ProjectName != null && pi.ProjectName != "")
                                    {
                                        MemberBirthScore += bii[i].TotalFee * pbi.ScoreScale;
                                    }
                                }
                            }
                            else
                            {
                                //阳历
                                if (mi.BirthMonth == dt.Month && (pbi.ProjectProperty.IndexOf(bii[i].ItemID) > -1 || pbi.ProjectProperty == "all"))
                                {
                                    ProjectInfo pi = project.GetItem(bii[i].ItemID);
                                    if (pi.ProjectName != null && pi.ProjectName != "")
                                    {
                                        MemberBirthScore += bii[i].TotalFee * pbi.ScoreScale;
                                    }
                                }
                            }
                        }
                        else
                        {
                            //不是生日当月，看看是否阳历和农历在间隔几日范围内
                            int Interval = pbi.Interval;
                            string strLunar = "";
                            string strSolar = "";
                            // Builds one ":M-D:" token per day in the window. With Interval 2 and
                            // a bill on 3-10 the solar string is ":3-8::3-9::3-10::3-11::3-12:".
                            // The lunar string is built from the same days.
                            for (int j = -Interval; j <= Interval; j++)
                            {
                                DateTime IntervalDt = dt.AddDays(j);
                                ChineseDate cdi = new ChineseDate(IntervalDt.Year, IntervalDt.Month, IntervalDt.Day, null);
                                strLunar += ":" + cdi.ChineseMonth + "-" + cdi.ChineseDay + ":";
                                strSolar += ":" + IntervalDt.Month + "-" + IntervalDt.Day + ":";
                            }
                            if (mi.BirthType == "Lunar")
                            {
                                //农历
                                ChineseDate cd = new ChineseDate(dt.Year, dt.Month, dt.Day, null);
                                // The member's BirthMonth and BirthDay are matched as a ":M-D:"
                                // token. For example, a birthday of 3-9 is found in the window
                                // ":3-8::3-9::3-10::3-11::3-12:".
                                if ((strLunar.IndexOf(":" + mi.BirthMonth + "-" + mi.BirthDay + ":") > -1) && (pbi.ProjectProperty.IndexOf(bii[i].ItemID) > -1 || pbi.ProjectProperty == "all"))
                                {
                                    ProjectInfo pi = project.GetItem(bii[i].ItemID);
                                    if (pi.ProjectName != null && pi.ProjectName != "")
                                    {
                                        MemberBirthScore += bii[i].TotalFee * pbi.ScoreScale;
                                    }
                                }
                            }
                            else
                            {
                                //阳历
                                if ((strSolar.IndexOf(":" + mi.BirthMonth + "-" + mi.BirthDay + ":") > -1) && (pbi.ProjectProperty.IndexOf(bii[i].ItemID) > -1 || pbi.ProjectProperty == "all"))
                                {
                                    ProjectInfo pi = project.GetItem(bii[i].ItemID);
                                    if (pi.ProjectName != null && pi.ProjectName != "")
                                    {
                                        MemberBirthScore += bii[i].TotalFee * pbi.ScoreScale;
                                    }
                                }
                            }
                        }
                    }
                    else
                    {
                        // Product lines repeat the birthday rules with ProductProperty and Product
                        // records.
                        if (pbi.IsBirthMonth == 1)
                        {
                            //为生日当月
                            if (mi.BirthType == "Lunar")
                            {
                                //农历
                                ChineseDate cd = new ChineseDate(dt.Year, dt.Month, dt.Day, null);
                                if (mi.BirthMonth == cd.ChineseMonth && (pbi.ProductProperty.IndexOf(bii[i].ItemID) > -1 || pbi.ProductProperty == "all"))
                                {
                                    ProductInfo pi = product.GetItem(bii[i].ItemID);
                                    if (pi.ProductName != null && pi.ProductName != "")
                                    {
                                        MemberBirthScore += bii[i].TotalFee * pbi.ScoreScale;
                                    }
                                }
                            }
                            else
                            {
                                //阳历
                                if (mi.BirthMonth == dt.Month && (pbi.ProductProperty.IndexOf(bii[i].ItemID) > -1 || pbi.ProductProperty == "all"))
                                {
                                    ProductInfo pi = product.GetItem(bii[i].ItemID);
                                    if (pi.ProductName != null && pi.ProductName != "")
                                    {
                                        MemberBirthScore += bii[i].TotalFee * pbi.ScoreScale;
                                    }
                                }
                            }
                        }
                        else
                        {
                            //不是生日当月，看看是否阳历和农历在间隔几日范围内
                            int Interval = pbi.Interval;
                            string strLunar = "";
                            string strSolar = "";
                            // The same window is built as for service lines.
                            for (int j = -Interval; j <= Interval; j++)
                            {
                                DateTime IntervalDt = dt.AddDays(j);
                                ChineseDate cdi = new ChineseDate(IntervalDt.Year, IntervalDt.Month, IntervalDt.Day, null);
                                strLunar += ":" + cdi.ChineseMonth + "-" + cdi.ChineseDay + ":";
                                strSolar += ":" + IntervalDt.Month + "-" + IntervalDt.Day + ":";
                            }
                            if (mi.BirthType == "Lunar")
                            {
                                //农历
                                ChineseDate cd = new ChineseDate(dt.Year, dt.Month, dt.Day, null);
                                if ((strLunar.IndexOf(":" + mi.BirthMonth + "-" + mi.BirthDay + ":") > -1) && (pbi.ProductProperty.IndexOf(bii[i].ItemID) > -1 || pbi.ProductProperty == "all"))
                                {
                                    ProductInfo pi = product.GetItem(bii[i].ItemID);
                                    if (pi.ProductName != null && pi.ProductName != "")
                                    {
                                        MemberBirthScore += bii[i].TotalFee * pbi.ScoreScale;
                                    }
                                }
                            }
                            else
                            {
                                //阳历
                                if (strSolar.IndexOf(":" + mi.BirthMonth + "-" + mi.BirthDay + ":") > -1)
                                {
                                    if (pbi.ProductProperty.IndexOf(bii[i].ItemID) > -1 || pbi.ProductProperty == "all")
                                    {
                                        ProductInfo pi = product.GetItem(bii[i].ItemID);
                                        if (pi.ProductName != null && pi.ProductName != "")
                                        {
                                            MemberBirthScore += bii[i].TotalFee * pbi.ScoreScale;
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            // Birthday points replace the normal points only when they are larger; they are not
            // added. With 100 normal and 150 birthday points, the bill earns 150.
            if (MemberBirthScore > AllScore)
            {
                AllScore = MemberBirthScore;
            }
            // Convert.ToInt32 on a decimal rounds halves to even: 12.5 points become 12 and 13.5
            // become 14.
            return Convert.ToInt32(AllScore);
        }        
        
        /// <summary>
        /// Recomputes the points needed as the amount changes and caps the amount at what the
        /// member's points can cover.
        /// </summary>
        private void txtScorePay_TextChanged(object sender, EventArgs e)
        {
            // Parsed again on every change, including the change made by capping below.
            decimal ScorePay = Utils.GetDecimal(txtScorePay.Text);
            // Without a named member, a grade and a positive ConvertRate, only the change is
            // refreshed.
            if (mgi != null && mi != null && mi.MemberName != null && mi.MemberName != "" && mgi.ConvertRate > 0)
            {
                // This local hides the field of the same name. The field is set only in btnSave.
                int MemberScoreDeduct = Convert.ToInt32(Utils.RoundDecimal(ScorePay * mgi.ConvertRate, 0));
                // For example, 2.5 entered at rate 100 shows 250分.
                lblScoreDeduct.Text = MemberScoreDeduct.ToString() + "分";
                if (MemberScoreDeduct > mi.BalanceScore)
                {
                    // Writing Text fires this handler again. With 350 points at rate 100, an entry
                    // of 5 becomes 3.5, which needs exactly 350 points, so the second pass does
                    // not change it again.
                    txtScorePay.Text = ((decimal)mi.BalanceScore / mgi.ConvertRate).ToString();
                }
            }
            // Runs on every pass, so the change label matches the capped amount after the second
            // pass.
            SumPay();
        }
	}
}
