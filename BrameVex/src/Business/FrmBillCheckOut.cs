/*
 * Settles one saved bill from a checkout window. BindInfo loads the bill header and lines, and for
 * member bills also the member and grade. It then prefills one payment box. Each payment box's
 * TextChanged handler caps its own amount against ShouldPay and the other boxes through
 * SumOtherPaid, then redraws the paid and change labels. btnCheckOut_Click runs its checks first,
 * then writes the settlement, finance rows, member changes, staff commission, package deductions,
 * stock sales, queued messages and the brand reset in one transaction. Printing and unlocking
 * follow the commit, and all of these steps read the bmi, bii, mi and mgi fields that BindInfo
 * fills.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DataProcess;
using Entity;
using FuncUtility;
using ControlLibs;
using PlugIns;

namespace BrameVex.Business
{
    public partial class FrmBillCheckOut : BaseForm
    {
        /// <summary>
        /// Bill header and lines are loaded in BindInfo and read throughout checkout.
        /// </summary>
        private BillMainInfo bmi;
        /// <summary>
        /// The lines feed the grid, the package sums, the points calculation, the stock sales and
        /// the message and receipt text. BindInfo cancels the window when this array is empty, so
        /// the later loops over it expect at least one line.
        /// </summary>
        private BillItemInfo[] bii;
        /// <summary>
        /// Stays null for a bill without a member. Member branches test it together with a
        /// non-empty MemberName.
        /// </summary>
        private MemberInfo mi;
        /// <summary>
        /// Grade of the loaded member, read in BindInfo only for member bills. Its ConvertRate
        /// turns points into money for points payment. For a bill without a member it stays null,
        /// and chkScorePay is disabled, so the points box cannot be turned on for such bills.
        /// </summary>
        private MemberGradeInfo mgi;
        /// <summary>
        /// Key of the bill to settle, set by the constructor. A null or empty value makes BindInfo
        /// show a message and cancel before anything is read.
        /// </summary>
        private string BillID = "";
        /// <summary>
        /// Amount due, copied from the bill at load; the payment boxes are capped against it.
        /// </summary>
        private decimal ShouldPay = 0;
        /// <summary>
        /// Package totals are summed at load for member bills only and used to split staff
        /// commission by payment kind.
        /// </summary>
        private decimal CountSuitFee = 0;
        /// <summary>
        /// Sum of TotalFee over discount-package lines (ConsumeType 3), added by
        /// GetDiscountConsumeInfo. Checkout divides it among staff lines in proportion to
        /// performance, just as it does with CountSuitFee.
        /// </summary>
        private decimal DiscountSuitFee = 0;
        /// <summary>
        /// Blocks a second checkout while one is running.
        /// </summary>
        private bool IsCheckOuting = false;
        /// <summary>
        /// Points spent on this bill, worked out again at each checkout attempt.
        /// </summary>
        private int MemberScoreDeduct = 0;

        /// <summary>
        /// Without an SMS connection the option is disabled; checkout also tests GBL_IsSmsConnected
        /// before queuing messages.
        /// </summary>
        public FrmBillCheckOut(string _BillID)
        {
            // The designer setup runs first, so every control exists before chkSendSms is touched
            // below and before the Load handler binds data.
            InitializeComponent();

            // The key is only stored here. The bill itself is read when the form loads, not in the
            // constructor.
            this.BillID = _BillID;

            if (!GBL_IsSmsConnected)
            {
                // The SMS checkbox stays disabled for the life of this window, so
                // chkSendSms.Checked is false at checkout unless it was set before this point.
                this.chkSendSms.Enabled = false;
            }
        }

        /// <summary>
        /// Load handler. All data binding waits until the form is shown, so Owner is already set
        /// when BindInfo tests it, as long as the window is shown with an owner.
        /// </summary>
        private void FrmBillCheckOut_Load(object sender, EventArgs e)
        {
            // Every payment box, label and default amount is filled from here. The checkout button
            // depends on bmi, bii and ShouldPay, which this call sets.
            BindInfo();
        }

        /// <summary>
        /// Loads the bill and its lines, fills the labels, and prefills a default payment: the
        /// member balance for members, cash for others. Each failed check sets DialogResult to
        /// Cancel, which closes the window when it is shown as a dialog.
        /// </summary>
        private void BindInfo()
        {
            // A null or empty key stops here, so bmi and bii are never assigned and the grid stays
            // empty.
            if (BillID == null || BillID == "")
            {
                BaseProcess.Msg("错误的单据参数！");
                this.DialogResult = DialogResult.Cancel;
                return;
            }

            // Two data-access objects, one for the bill header and one for its lines, both keyed
            // by BillID.
            BillMain bm = new BillMain();
            BillItem bi = new BillItem();

            // A missing record is recognized by an empty key field on the returned object:
            // BillCode here, and the name or bill code for members, grades and packages below.
            this.bmi = bm.GetItem(BillID);
            // The lines are read together with the header, before the header check, so they are
            // fetched even for a bill that turns out to be missing.
            this.bii = bi.GetList(BillID);

            // A missing bill is recognized by an empty BillCode on the returned header object, not
            // by a null object.
            if (bmi.BillCode == null || bmi.BillCode == "")
            {
                BaseProcess.Msg("单据已经不存在！");
                this.DialogResult = DialogResult.Cancel;
                return;
            }

            // Zero lines also cancels. Once past this test, the loops in the checkout and printing
            // code work on at least one line.
            if (bii.Length <= 0)
            {
                BaseProcess.Msg("当前单据没有任何项目或产品信息！");
                this.DialogResult = DialogResult.Cancel;
                return;
            }

            // From here on the bill is known to exist, and its code and entry time are shown as
            // read.
            this.lblBillCode.Text = bmi.BillCode;
            this.lblInputTime.Text = bmi.InputTime.ToString();
            // ShouldPay is copied into the field once here and never changed afterwards. Every
            // payment handler, SumOtherPaid comparison and change figure measures against this
            // copy.
            ShouldPay = bmi.ShouldPay;
            this.lblShouldPay.Text = bmi.ShouldPay.ToString("C", GBL_NFI);
            // Paid and change both start at zero. They are redrawn by UpdateTruePayAndBackFee each
            // time a payment box changes, including the prefill below.
            this.lblTruePay.Text = ((decimal)0).ToString("C", GBL_NFI);
            this.lblShouldBack.Text = ((decimal)0).ToString("C", GBL_NFI);

            // The grid is filled before the member branch. A missing member therefore still shows
            // the lines while the window cancels.
            BindProject();

            // A non-empty MemberID selects the member branch, with the card balance as the default
            // payment. Otherwise cash is the default and member-only methods are disabled.
            if (bmi.MemberID != null && bmi.MemberID != "")
            {
                DataProcess.Member m = new DataProcess.Member();
                MemberGrade mg = new MemberGrade();

                // mi is assigned before its name is checked, so a missing member still leaves mi
                // non-null. That is why every member test in this class also checks MemberName.
                mi = m.GetItem(bmi.MemberID);

                // A member record with an empty MemberName counts as gone. The window cancels, and
                // the default payment and labels below are not set.
                if (mi.MemberName == null || mi.MemberName == "")
                {
                    BaseProcess.Msg("会员已经不存在！");
                    this.DialogResult = DialogResult.Cancel;
                    return;
                }

                // The grade is looked up by the member's GradeID. A missing grade shows up as an
                // empty GradeName below and leaves points payment disabled.
                mgi = mg.GetItem(mi.GradeID);

                // Points payment is offered only when the grade exists and its ConvertRate is
                // above zero. This also keeps BalanceScore ÷ ConvertRate from dividing by zero.
                this.chkScorePay.Enabled = false;

                if (mgi.GradeName != null && mgi.GradeName != "")
                {
                    // The points-used label starts at zero and is updated by
                    // txtScorePay_TextChanged as a points amount is typed.
                    this.lblScoreDeduct.Text = "0分";
                    // The label shows how many points equal one unit of money. A ConvertRate of
                    // 100 reads as 100 points per 1, so 12.50 paid in points costs 1250 points.
                    this.lblScoreConvertRate.Text = mgi.ConvertRate.ToString() + "分=1元";

                    // Only a positive rate enables the checkbox. A zero or negative rate keeps
                    // points payment off, even though the grade exists.
                    if (mgi.ConvertRate > 0)
                    {
                        this.chkScorePay.Enabled = true;
                    }
                    else
                    {
                        this.chkScorePay.Enabled = false;
                    }
                }

                //会员默认余额
                this.txtMemberCardPay.Enabled = true;
                // Checking this box enables the amount field. The prefill below then passes
                // through the card TextChanged caps.
                this.chkMemberCardPay.Checked = true;

                //默认处理
                if (mi.Balance >= ShouldPay)
                {
                    // When the balance covers the bill, the whole amount due is prefilled. A
                    // balance of 500 on a 180 bill prefills 180, and the change label then shows
                    // zero.
                    this.txtMemberCardPay.Text = ShouldPay.ToString();
                }
                else
                {
                    // The shortfall message is skipped when this window is owned by
                    // FrmBillingProductSale.
                    if (this.Owner == null || this.Owner.GetType() != typeof(Business.FrmBillingProductSale))
                    {
                        // The message only warns. The window stays open and the partial card
                        // amount below is still prefilled.
                        BaseProcess.Msg("会员余额不足支付本单");
                    }

                    // Only the balance is prefilled, leaving the rest for other methods. A balance
                    // of 150 on a 180 bill leaves 30 unpaid, and checkout refuses until another
                    // box covers it.
                    this.txtMemberCardPay.Text = mi.Balance.ToString();
                }

                // The cursor starts in the card box so the operator can adjust the prefilled
                // amount at once.
                this.txtMemberCardPay.Focus();
                this.lblMemberName.Text = mi.MemberName;
                this.lblMemberGrade.Text = mi.GradeName;
                // The balance shown is the value read at load. The printed receipt and the queued
                // messages subtract the card payment from this same value.
                this.lblMemberBalance.Text = mi.Balance.ToString("C", GBL_NFI);
                // The raw point count. txtScorePay_TextChanged caps the points payment against
                // this same BalanceScore.
                this.lblMemberScore.Text = mi.BalanceScore.ToString();
                this.lblMemberCard.Text = mi.CardNumber;
                // Membership length is measured from the member's CreateTime to the local clock at
                // load, not to the bill's InputTime.
                TimeSpan time = System.DateTime.Now - mi.CreateTime;
                // Membership length is the number of days since CreateTime, shown to two decimals.
                this.lblMemberLen.Text = Utils.RoundDecimal(Convert.ToDecimal(time.TotalDays),2).ToString() + "天";
                // These sums run only for member bills, so CountSuitFee and DiscountSuitFee stay
                // zero otherwise.
                GetCountCosumeInfo();
                // The discount-package label and the DiscountSuitFee field are filled here, after
                // the count-package sum above.
                GetDiscountConsumeInfo();
            }
            else
            {
                //非会员默认现金
                this.txtCashPay.Enabled = true;
                // Checking the box runs chkCashPay_CheckedChanged, which enables and focuses the
                // cash box.
                this.chkCashPay.Checked = true;
                // With nothing else paid, the cash handler keeps the full amount. Paid then equals
                // due and the change label shows zero.
                this.txtCashPay.Text = ShouldPay.ToString();
                this.txtCashPay.Focus();
                // The member labels show a fixed non-member text instead of blank values.
                this.lblMemberName.Text = "非会员";
                this.lblMemberGrade.Text = "非会员";
                this.lblMemberBalance.Text = "非会员";
                this.lblMemberScore.Text = "非会员";
                this.lblCountSuitInfo.Text = "非会员";
                // The package labels get the same non-member text, and CountSuitFee and
                // DiscountSuitFee stay at zero for this bill.
                this.lblDiscountInfo.Text = "非会员";

                // A bill without a member cannot use the member card, overdraft or points.
                this.chkMemberCardPay.Enabled = false;
                this.chkOverdraftPay.Enabled = false;
                // Points payment is switched off here as well, so a bill without a member can
                // never enable the points box.
                this.chkScorePay.Enabled = false;
            }
        }

        /// <summary>
        /// Fills dgvItemList from the loaded lines, keyed by GID and without sorting. It reads only
        /// bii, so it must run after BindInfo has loaded the lines.
        /// </summary>
        private void BindProject()
        {
            // The lines are converted to a DataSet for the grid helper, which takes column specs
            // and a key column.
            DataSet ds = BaseProcess.GetDataSet(bii);

            // Each column is given as "field:header:width".
            string[] cols ={ "GID:GID:100",
                             "TypeName:类型:50",
                             "ItemName:名称:103",
                             "ConsumeTypeName:消费类型:60",
                             "OrignFee:原价:50",
                             "UsageAmt:数量:50",
                             "Discount:折扣率:60",
                             "DeductFee:折后单价:60",
                             "TotalFee:合计金额:60"
                            };

            // The grid is filled only when lines exist. BindInfo has already cancelled on an empty
            // array before calling this.
            if (bii != null && bii.Length > 0)
            {
                // The NoSort helper keeps the rows in the order the lines were returned, which is
                // also the order used on the receipt.
                BaseProcess.FillDataGridViewNoSort(dgvItemList, "GID", cols, ds);
            }
        }

        /// <summary>
        /// Unchecking resets the amount to "0.0000", which fires the box's TextChanged and
        /// refreshes the totals. The other payment checkboxes behave the same way.
        /// </summary>
        private void chkCashPay_CheckedChanged(object sender, EventArgs e)
        {
            if (this.chkCashPay.Checked)
            {
                this.txtCashPay.Enabled = true;
                // Focus moves to the amount so the operator can type right after ticking the box.
                this.txtCashPay.Focus();
            }
            else
            {
                this.txtCashPay.Enabled = false;
                // Clearing the amount removes it from SumOtherPaid, so the other capped boxes can
                // accept more on their next edit.
                this.txtCashPay.Text = "0.0000";
            }
        }

        private void chkMemberCardPay_CheckedChanged(object sender, EventArgs e)
        {
            if (this.chkMemberCardPay.Checked)
            {
                this.txtMemberCardPay.Enabled = true;
                // Same pattern as cash: the card box is editable only while its checkbox is
                // checked.
                this.txtMemberCardPay.Focus();
            }
            else
            {
                this.txtMemberCardPay.Enabled = false;
                // Resetting the card amount fires txtMemberCardPay_TextChanged, which redraws paid
                // and change. A bill paid only by card then shows a negative change equal to the
                // amount due.
                this.txtMemberCardPay.Text = "0.0000";
            }
        }

        private void chkCreditCardPay_CheckedChanged(object sender, EventArgs e)
        {
            // Bank card follows the cash pattern. Like cash, it is not capped at the amount still
            // due.
            if (this.chkCreditCardPay.Checked)
            {
                this.txtCreditCardPay.Enabled = true;
                this.txtCreditCardPay.Focus();
            }
            else
            {
                this.txtCreditCardPay.Enabled = false;
                // Reset to zero on uncheck, so an unticked method never carries an amount into
                // checkout.
                this.txtCreditCardPay.Text = "0.0000";
            }
        }

        private void chkFreePay_CheckedChanged(object sender, EventArgs e)
        {
            if (this.chkFreePay.Checked)
            {
                // The waiver box is enabled only while its checkbox is ticked. Its handler caps it
                // at what is still due.
                this.txtFreePay.Enabled = true;
                this.txtFreePay.Focus();
            }
            else
            {
                this.txtFreePay.Enabled = false;
                // Unchecking waives nothing: the box goes back to zero and the totals are redrawn.
                this.txtFreePay.Text = "0.0000";
            }
        }

        private void chkOverdraftPay_CheckedChanged(object sender, EventArgs e)
        {
            // Reachable only for member bills, because BindInfo disables chkOverdraftPay for bills
            // without a member.
            if (this.chkOverdraftPay.Checked)
            {
                this.txtOverdraftPay.Enabled = true;
                this.txtOverdraftPay.Focus();
            }
            else
            {
                this.txtOverdraftPay.Enabled = false;
                // A cleared overdraft box holds zero, so checkout writes no overdraft finance row
                // and makes no OverdraftPay call.
                this.txtOverdraftPay.Text = "0.0000";
            }
        }

        /// <summary>
        /// Cash is not capped at the amount still due, which is how an overpayment turns into
        /// change. The box is zeroed only when the other methods already cover the bill; bank card
        /// behaves the same way.
        /// </summary>
        private void txtCashPay_TextChanged(object sender, EventArgs e)
        {
            // Sum of every other box. The cash box itself is left out because its Name matches the
            // string passed in.
            decimal OtherPaid = SumOtherPaid("txtCashPay");
            decimal CurPaid = Utils.GetDecimal(this.txtCashPay.Text);

            // With 180 due and 180 already on the card, any cash typed is reset to 0.0000. With
            // only 100 on the card, 150 cash stays and produces 70 change.
            if (OtherPaid >= ShouldPay)
            {
                this.txtCashPay.Text = "0.0000";
            }

            // Paid and change are redrawn after any reset, so the labels always match the boxes as
            // they now stand.
            UpdateTruePayAndBackFee();
        }

        /// <summary>
        /// Card payment is capped first at the amount still due, then at the member's balance.
        /// Setting Text re-enters this handler. With 200 due, nothing else paid, a balance of 150
        /// and 300 typed, the box ends at 150.
        /// </summary>
        private void txtMemberCardPay_TextChanged(object sender, EventArgs e)
        {
            // Total of all boxes except the card box, by control name.
            decimal OtherPaid = SumOtherPaid("txtMemberCardPay");
            // The typed value, read before either cap. Both tests below use it, even after the
            // first cap has rewritten the box.
            decimal CurPaid = Utils.GetDecimal(this.txtMemberCardPay.Text);

            if (OtherPaid >= ShouldPay)
            {
                this.txtMemberCardPay.Text = "0.0000";
            }
            else
            {
                // Card plus the other boxes reaching the bill cuts the card to exactly what
                // remains. With 200 due, 50 cash and 180 typed, the card becomes 150.
                if (OtherPaid + CurPaid >= ShouldPay)
                {
                    // The remainder is rounded to four places, matching the precision checkout
                    // stores for each method.
                    this.txtMemberCardPay.Text = Utils.RoundDecimal((ShouldPay - OtherPaid), 4).ToString();
                }

                // The balance cap applies only when a member is loaded. For a bill without a
                // member the card box is disabled in any case.
                if (this.mi != null && mi.MemberName != null && mi.MemberName != "")
                {
                    if (CurPaid > mi.Balance)
                    {
                        // When both caps apply, the balance cap is set last and wins for that
                        // pass. Setting the text runs this handler again with the new value.
                        this.txtMemberCardPay.Text = Utils.RoundDecimal(mi.Balance, 4).ToString();
                    }
                }
            }

            // Totals are redrawn last, after any rewrite of the card amount.
            UpdateTruePayAndBackFee();
        }

        private void txtCreditCardPay_TextChanged(object sender, EventArgs e)
        {
            // Bank card, handled like cash: it is zeroed when the others already cover the bill,
            // and otherwise kept as typed, so an overpayment becomes change.
            decimal OtherPaid = SumOtherPaid("txtCreditCardPay");
            decimal CurPaid = Utils.GetDecimal(this.txtCreditCardPay.Text);

            if (OtherPaid >= ShouldPay)
            {
                this.txtCreditCardPay.Text = "0.0000";
            }

            // Change can only come from cash, bank card, or a points amount that
            // txtScorePay_TextChanged has not yet capped.
            UpdateTruePayAndBackFee();
        }

        /// <summary>
        /// Waiver is capped at the amount still due, so it never produces change. Voucher and
        /// overdraft below follow the same rule.
        /// </summary>
        private void txtFreePay_TextChanged(object sender, EventArgs e)
        {
            decimal OtherPaid = SumOtherPaid("txtFreePay");
            decimal CurPaid = Utils.GetDecimal(this.txtFreePay.Text);

            if (OtherPaid >= ShouldPay)
            {
                this.txtFreePay.Text = "0.0000";
            }
            else
            {
                // With 100 due, 30 cash and 90 typed as waiver, the waiver becomes 70, so the
                // total is exactly 100.
                if (OtherPaid + CurPaid >= ShouldPay)
                {
                    this.txtFreePay.Text = Utils.RoundDecimal((ShouldPay - OtherPaid), 4).ToString();
                }
            }

            UpdateTruePayAndBackFee();
        }

        private void txtCouponPay_TextChanged(object sender, EventArgs e)
        {
            // Voucher box, capped like waiver: the vouchers plus the other boxes never exceed the
            // amount due.
            decimal OtherPaid = SumOtherPaid("txtCouponPay");
            decimal CurPaid = Utils.GetDecimal(this.txtCouponPay.Text);

            if (OtherPaid >= ShouldPay)
            {
                this.txtCouponPay.Text = "0.0000";
            }
            else
            {
                if (OtherPaid + CurPaid >= ShouldPay)
                {
                    // Reduced to the remainder, rounded to four places. With 60 due and 20 paid, a
                    // voucher of 50 becomes 40.
                    this.txtCouponPay.Text = Utils.RoundDecimal((ShouldPay - OtherPaid), 4).ToString();
                }
            }

            UpdateTruePayAndBackFee();
        }

        private void txtOverdraftPay_TextChanged(object sender, EventArgs e)
        {
            // Overdraft box, capped like waiver. At checkout the amount is also passed to
            // Member.OverdraftPay for member bills.
            decimal OtherPaid = SumOtherPaid("txtOverdraftPay");
            decimal CurPaid = Utils.GetDecimal(this.txtOverdraftPay.Text);

            if (OtherPaid >= ShouldPay)
            {
                this.txtOverdraftPay.Text = "0.0000";
            }
            else
            {
                if (OtherPaid + CurPaid >= ShouldPay)
                {
                    // The overdraft never exceeds what is still due. With 300 due and 100 cash,
                    // 250 typed becomes 200.
                    this.txtOverdraftPay.Text = Utils.RoundDecimal((ShouldPay - OtherPaid), 4).ToString();
                }
            }

            UpdateTruePayAndBackFee();
        }

        /// <summary>
        /// Change shown is the total entered minus ShouldPay; it is negative while the bill is
        /// underpaid.
        /// </summary>
        private void UpdateTruePayAndBackFee()
        {
            // An empty name matches no control, so every box is added, the points box included.
            decimal TruePaid = SumOtherPaid("");
            this.lblTruePay.Text = TruePaid.ToString("C", GBL_NFI);

            // Entering 200 on a 180 bill shows 20. Entering 150 shows -30, which checkout would
            // refuse as underpaid.
            decimal BackFee = TruePaid - ShouldPay;
            this.lblShouldBack.Text = BackFee.ToString("C", GBL_NFI);
        }

        /// <summary>
        /// Adds every payment box except the one whose Name equals FeeTextBoxName; passing "" adds
        /// them all. Callers pass control names as strings, so renaming a box means changing those
        /// strings too.
        /// </summary>
        private decimal SumOtherPaid(string FeeTextBoxName)
        {
            // Every box is parsed with Utils.GetDecimal and added up without rounding. The total
            // is rounded nowhere in this method.
            decimal OtherPaidTotal = 0;

            if (this.txtCashPay.Name != FeeTextBoxName)
            {
                // The cash box is counted like any other, unless its own handler is the caller.
                OtherPaidTotal = OtherPaidTotal + Utils.GetDecimal(this.txtCashPay.Text);
            }

            if (this.txtMemberCardPay.Name != FeeTextBoxName)
            {
                // The card box is included even while disabled; a disabled box holds 0.0000 after
                // its checkbox is cleared.
                OtherPaidTotal = OtherPaidTotal + Utils.GetDecimal(this.txtMemberCardPay.Text);
            }

            if (this.txtCreditCardPay.Name != FeeTextBoxName)
            {
                OtherPaidTotal = OtherPaidTotal + Utils.GetDecimal(this.txtCreditCardPay.Text);
            }

            if (this.txtFreePay.Name != FeeTextBoxName)
            {
                OtherPaidTotal = OtherPaidTotal + Utils.GetDecimal(this.txtFreePay.Text);
            }

            if (this.txtCouponPay.Name != FeeTextBoxName)
            {
                // The voucher box takes part like the waiver and overdraft boxes, so all three
                // count toward the amount paid.
                OtherPaidTotal = OtherPaidTotal + Utils.GetDecimal(this.txtCouponPay.Text);
            }

            if (this.txtOverdraftPay.Name != FeeTextBoxName)
            {
                OtherPaidTotal = OtherPaidTotal + Utils.GetDecimal(this.txtOverdraftPay.Text);
            }

            // The points box is part of every total, so points payment counts toward the bill just
            // like money.
            if (this.txtScorePay.Name != FeeTextBoxName)
            {
                OtherPaidTotal = OtherPaidTotal + Utils.GetDecimal(this.txtScorePay.Text);
            }

            // This total becomes bmi.ActualPay at checkout when called with an empty name.
            return OtherPaidTotal;
        }

        /// <summary>
        /// 计次套餐消费 统计
        /// </summary>
        private void GetCountCosumeInfo()
        {
            // Sums uses and fees of count-package lines (types 1 and 2). CountSuitFee is a field
            // that keeps adding, so it holds this bill's total only when called once per load.
            if (this.mi != null && mi.MemberName != null && mi.MemberName != "" && bii != null && bii.Length > 0)
            {
                // The number of uses is kept locally for the label, while the money goes into the
                // CountSuitFee field.
                decimal CountSuitTimes = 0;

                for (int i = 0; i < bii.Length; i++)
                {
                    // Single-count packages (type 1) and recharge-count packages (type 2) are
                    // added the same way here.
                    if (bii[i].ConsumeType == 1)//单次计费套餐
                    {
                        CountSuitTimes = CountSuitTimes + bii[i].UsageAmt;
                        this.CountSuitFee = CountSuitFee + bii[i].TotalFee;
                    }
                    else if(bii[i].ConsumeType == 2)  //充次计费套餐
                    {
                        CountSuitTimes = CountSuitTimes + bii[i].UsageAmt;
                        this.CountSuitFee = CountSuitFee + bii[i].TotalFee;
                    }
                }

                // The total UsageAmt is rounded to a whole count for display.
                this.lblCountSuitInfo.Text = "合计扣除相关计次套餐【" + Convert.ToInt32(CountSuitTimes).ToString() + "】次";
            }
        }

        /// <summary>
        /// 折扣套餐消费 统计
        /// </summary>
        private void GetDiscountConsumeInfo()
        {
            // Same member and line guard as the count version. A bill without a member leaves both
            // the label and the field untouched.
            if (this.mi != null && mi.MemberName != null && mi.MemberName != "" && bii != null && bii.Length > 0)
            {
                // This local total feeds the label. The field with the same name gathers the same
                // sum for the commission split.
                decimal DiscountSuitFee = 0;

                for (int i = 0; i < bii.Length; i++)
                {
                    // Only discount-package lines (ConsumeType 3) are summed. Other types add
                    // nothing to the label or the field.
                    if (bii[i].ConsumeType == 3)
                    {
                        DiscountSuitFee = DiscountSuitFee + bii[i].TotalFee;
                        this.DiscountSuitFee = this.DiscountSuitFee + bii[i].TotalFee;
                    }
                }

                // The label shows the local total as currency, for example two lines of 30 and 20
                // show 50.
                this.lblDiscountInfo.Text = "合计扣除相关折扣套餐【" + DiscountSuitFee.ToString("C", GBL_NFI) + "】";
            }
        }

        /// <summary>
        /// 会员信息详细
        /// </summary>
        private void lblMemberName_Click(object sender, EventArgs e)
        {
            // The detail window opens only when a member is loaded, with the loaded member object
            // and a mode string.
            if (this.mi != null && mi.MemberName != null && mi.MemberName != "")
            {
                Member.FrmMemberInfo frmMID = new BrameVex.Member.FrmMemberInfo(this.mi,"MemberInfo");
                // Shown modally with this window as owner, so checkout waits until the detail
                // window closes.
                frmMID.ShowDialog(this);
            }
        }

        private void lblCountSuitInfo_Click(object sender, EventArgs e)
        {
            // The count-package label opens the same detail window with the package mode string.
            if (this.mi != null && mi.MemberName != null && mi.MemberName != "")
            {
                Member.FrmMemberInfo frmMID = new BrameVex.Member.FrmMemberInfo(this.mi,"SuitInfo");
                frmMID.ShowDialog(this);
            }
        }

        private void lblDiscountInfo_Click(object sender, EventArgs e)
        {
            // The discount label uses the same mode string as the count label, so both open the
            // same view.
            if (this.mi != null && mi.MemberName != null && mi.MemberName != "")
            {
                Member.FrmMemberInfo frmMID = new BrameVex.Member.FrmMemberInfo(this.mi,"SuitInfo");
                frmMID.ShowDialog(this);
            }
        }

        /// <summary>
        /// 当前计次套餐消费合计
        /// </summary>
        private decimal SumCountSuitPay()
        {
            // Recomputed from the lines at checkout, independent of the load-time fields. It
            // becomes the bill's CountSuitPay; SumDiscountSuitPay below does the same for
            // DiscountSuitPay.
            if (bii == null || bii.Length <= 0)
            {
                // No lines means no count-package amount, so CountSuitPay is stored as zero.
                return 0;
            }

            // Money, not uses, is added here. Two count-package lines of 40 and 60 give 100.
            decimal SumCountPay = 0;

            for (int i = 0; i < bii.Length; i++)
            {
                if (bii[i].ConsumeType == 1)
                {
                    SumCountPay = SumCountPay + bii[i].TotalFee;
                }
                else if (bii[i].ConsumeType == 2)
                {
                    SumCountPay = SumCountPay + bii[i].TotalFee;
                }
            }

            return SumCountPay;
        }

        /// <summary>
        /// 当前折扣套餐消费合计
        /// </summary>
        private decimal SumDiscountSuitPay()
        {
            // Same guard and loop as SumCountSuitPay, but only for ConsumeType 3. The result
            // becomes the bill's DiscountSuitPay.
            if (bii == null || bii.Length <= 0)
            {
                return 0;
            }

            // Two discount-package lines of 30 and 20 give 50.
            decimal SumDiscountPay = 0;

            for (int i = 0; i < bii.Length; i++)
            {
                if (bii[i].ConsumeType == 3)
                {
                    SumDiscountPay = SumDiscountPay + bii[i].TotalFee;
                }
            }

            return SumDiscountPay;
        }

        /// <summary>
        /// Settles the bill. It first copies the entered amounts and points into bmi, then runs
        /// checks that return without writing: underpayment, a bill settled already, the member
        /// password, the points confirmation and the business lock. The writes then run in one
        /// transaction that either commits or is rolled back with the lock released.
        /// </summary>
        private void btnCheckOut_Click(object sender, EventArgs e)
        {
            // The flag is set only after every check has passed, so a rejected attempt can be
            // retried at once.
            if (IsCheckOuting)
            {
                return;
            }

            // ActualPay sums the raw box values, while each stored per-method amount is rounded to
            // four decimals.
            bmi.ActualPay = SumOtherPaid("");
            // Each method is read again from its box. A box whose checkbox was cleared holds
            // 0.0000 and adds nothing.
            bmi.CashPay = Utils.RoundDecimal(Utils.GetDecimal(this.txtCashPay.Text), 4);
            bmi.CreditCardPay = Utils.RoundDecimal(Utils.GetDecimal(this.txtCreditCardPay.Text), 4);
            bmi.MemberCardPay = Utils.RoundDecimal(Utils.GetDecimal(this.txtMemberCardPay.Text), 4);
            bmi.CouponPay = Utils.RoundDecimal(Utils.GetDecimal(this.txtCouponPay.Text), 4);
            bmi.FreePay = Utils.RoundDecimal(Utils.GetDecimal(this.txtFreePay.Text), 4);
            bmi.OverdraftPay = Utils.RoundDecimal(Utils.GetDecimal(this.txtOverdraftPay.Text), 4);
            bmi.ScorePay = Utils.RoundDecimal(Utils.GetDecimal(this.txtScorePay.Text), 4);

            // Reset on each attempt, so a deduction from an earlier, refused attempt does not
            // carry into this one.
            MemberScoreDeduct = 0;

            // The grade's ConvertRate is used only when points pay part of the bill. The points
            // box can be enabled only for a grade with a positive rate.
            if (bmi.ScorePay > 0)
            {
                // Points taken = ScorePay × the grade's ConvertRate, rounded to a whole point.
                // Paying 12.50 at ConvertRate 100 takes 1250 points.
                MemberScoreDeduct =Convert.ToInt32(Utils.RoundDecimal((bmi.ScorePay * mgi.ConvertRate), 0));
            }

            // ConsumeScore is the net change: points earned minus points spent. It is negative
            // when points pay for more than the bill earns; earning 50 and spending 1250 gives
            // -1200. This net value is what goes to Consume and appears in the log, messages and
            // receipt.
            bmi.ConsumeScore = SumConsumeScore() - MemberScoreDeduct;

            // These package totals are stored on the bill by CheckOut, separately from the
            // load-time fields used for commission.
            bmi.CountSuitPay = SumCountSuitPay();
            bmi.DiscountSuitPay = SumDiscountSuitPay();

            // Underpayment is refused here, before any lock or write. Overpayment is allowed and
            // becomes change.
            if (bmi.ActualPay < bmi.ShouldPay)
            {
                // The refusal happens after bmi's payment fields are filled, but nothing has been
                // written yet.
                BaseProcess.Msg("实收金额不能小于应收金额！请调整");
                return;
            }

            //账单结账状态锁存判断
            BillMain bm = new BillMain();
            // The bill is read again so that one settled since this window loaded (Status 1) is
            // refused rather than settled twice.
            BillMainInfo bmiCur = bm.GetItem(bmi.GID);

            // Status 1 means settled, and any other status continues. The fresh read is used only
            // for this test; bmi is not replaced.
            if (bmiCur.Status == 1)
            {
                BaseProcess.Msg("当前单据已经结账，无需再结");
                // Cancel closes the dialog, and the caller can tell that nothing was settled.
                this.DialogResult = DialogResult.Cancel;
                return;
            }

            //存在会员，则比对密码
            if (this.mi != null && mi.MemberName != null && mi.MemberName != "" && mi.MemberPass != null && mi.MemberPass != "")
            {
                // The prompt is given the stored password. Any result other than OK stops checkout
                // before the lock or any write.
                BrameVex.CommForms.FrmInputPass frmIP = new BrameVex.CommForms.FrmInputPass(mi.MemberPass);

                if (frmIP.ShowDialog(this) != DialogResult.OK)
                {
                    BaseProcess.Msg("会员密码不正确，结账终止");
                    return;
                }
            }

            // Earning points and paying with points on the same bill needs explicit confirmation.
            if (bmi.ScorePay > 0 && this.chkCanScore.Checked)
            {
                // Declining the confirmation returns without a lock or a write, so the operator
                // can untick earning or clear the points box.
                if (!BaseProcess.Confirm("您启用了积分的同时，选择了会员积分支付，确认执行本操作吗？"))
                {
                    return;
                }
            }

            //会员业务办理加锁
            if (this.mi != null && mi.MemberName != null && mi.MemberName != "" && !BaseProcess.IsSingleClient)
            {
                // The lock is requested only for member bills when BaseProcess.IsSingleClient is
                // false. A single-client setup skips both lock and unlock.
                BrameVex.CommForms.FrmBizLock frmBL = new BrameVex.CommForms.FrmBizLock(mi);

                if (frmBL.ShowDialog(this) == DialogResult.OK)
                {
                    // BizResult values 0, 2 and 3 each stop checkout with their own message. Any
                    // other value, or a lock dialog that does not return OK, lets checkout go on.
                    int result = frmBL.BizResult;

                    if (result == 0)
                    {
                        BaseProcess.Msg("通信失败，会员业务加锁不成功，不能进行一下步操作");
                        return;
                    }
                    else if (result == 2)
                    {
                        BaseProcess.Msg("会员业务加锁失败，不能进行一下步操作");
                        return;
                    }
                    else if (result == 3)
                    {
                        BaseProcess.Msg("当前会员在其他店有业务未完成，请耐心等待");
                        return;
                    }
                }
            }

            // Set before the transaction, so a second F5 or click during checkout returns at once.
            IsCheckOuting = true;

            // Every write from here to CommitTrans belongs to one transaction. Printing, the
            // success message and the unlock come after the commit, so none of them can undo a
            // settlement.
            BaseProcess.StartTrans();

            // A false result from CheckOut rolls the transaction back in the else branch.
            if (bm.CheckOut(bmi))
            {
                //往收支平衡表中插入信息
                FinanceBalance  fb = new FinanceBalance();

                // One finance row is written per payment method with an amount above zero. Each
                // row carries the bill code and is marked as member or non-member consumption.
                if (bmi.CashPay > 0)
                {
                    // Each finance row gets a new GID from Utils.GID. Income is the cash amount as
                    // rounded to four places above.
                    FinanceBalanceInfo fbiCash = new FinanceBalanceInfo();

                    fbiCash.GID = FuncUtility.Utils.GID;
                    fbiCash.BillCode = bmi.BillCode;
                    fbiCash.Income = bmi.CashPay;
                    fbiCash.Outlay = 0;
                    fbiCash.Payment = "现金";
                    // Every row written by checkout uses the same finance type, so reports can
                    // pick out settlement rows by it.
                    fbiCash.FinanceTypeValue = FinanceBalanceInfo.FinanceTypeEnum.消费结账;

                    // The member test is repeated for each row. A member bill fills in the
                    // member's GID and name; a bill without a member leaves both empty.
                    if (this.mi != null && mi.MemberName != null && mi.MemberName != "")
                    {
                        fbiCash.BalanceType = "会员消费";
                        fbiCash.MemberID = mi.GID;
                        fbiCash.MemberName = mi.MemberName;
                    }
                    else
                    {
                        fbiCash.BalanceType = "非会员消费";
                        fbiCash.MemberID = "";
                        fbiCash.MemberName = "";
                    }

                    // The operator comes from the logged-in globals on BaseForm, not from the
                    // bill's creator.
                    fbiCash.OperatorID = BaseForm.GBL_OperatorID;
                    fbiCash.OperatorName = BaseForm.GBL_OperatorName;
                    fbiCash.Remark = "消费结账";

                    // Each Add runs inside the open transaction, so a later rollback removes this
                    // row as well.
                    fb.Add(fbiCash);
                }

                // Change is booked as a cash outlay of ActualPay − ShouldPay. Paying 200 cash on a
                // 180 bill writes income 200 and outlay 20.
                if (bmi.ActualPay > bmi.ShouldPay)
                {//插入找零信息
                    FinanceBalanceInfo fbiCash = new FinanceBalanceInfo();

                    fbiCash.GID = FuncUtility.Utils.GID;
                    fbiCash.BillCode = bmi.BillCode;
                    fbiCash.Income = 0;
                    // The outlay is ActualPay minus ShouldPay over all methods, booked under the
                    // cash label whichever method was overpaid. With 100 bank card and 100 cash on
                    // a 180 bill it is still 20.
                    fbiCash.Outlay = bmi.ActualPay - bmi.ShouldPay;
                    fbiCash.Payment = "现金";
                    fbiCash.FinanceTypeValue = FinanceBalanceInfo.FinanceTypeEnum.消费结账;

                    if (this.mi != null && mi.MemberName != null && mi.MemberName != "")
                    {
                        fbiCash.BalanceType = "会员消费";
                        fbiCash.MemberID = mi.GID;
                        fbiCash.MemberName = mi.MemberName;
                    }
                    else
                    {
                        fbiCash.BalanceType = "非会员消费";
                        fbiCash.MemberID = "";
                        fbiCash.MemberName = "";
                    }

                    fbiCash.OperatorID = BaseForm.GBL_OperatorID;
                    fbiCash.OperatorName = BaseForm.GBL_OperatorName;
                    // The remark tells the change row apart from the income rows, which all carry
                    // the settlement remark.
                    fbiCash.Remark = "找零支出";

                    fb.Add(fbiCash);
                }

                // Bank card income row, written only for a positive amount, with the same member
                // fields as the cash row.
                if (bmi.CreditCardPay > 0)
                {
                    FinanceBalanceInfo fbiCash = new FinanceBalanceInfo();

                    fbiCash.GID = FuncUtility.Utils.GID;
                    fbiCash.BillCode = bmi.BillCode;
                    fbiCash.Income = bmi.CreditCardPay;
                    fbiCash.Outlay = 0;
                    // The payment label here marks the row as a bank card row in the finance
                    // table.
                    fbiCash.Payment = "银行卡";
                    fbiCash.FinanceTypeValue = FinanceBalanceInfo.FinanceTypeEnum.消费结账;

                    if (this.mi != null && mi.MemberName != null && mi.MemberName != "")
                    {
                        fbiCash.BalanceType = "会员消费";
                        fbiCash.MemberID = mi.GID;
                        fbiCash.MemberName = mi.MemberName;
                    }
                    else
                    {
                        fbiCash.BalanceType = "非会员消费";
                        fbiCash.MemberID = "";
                        fbiCash.MemberName = "";
                    }

                    fbiCash.OperatorID = BaseForm.GBL_OperatorID;
                    fbiCash.OperatorName = BaseForm.GBL_OperatorName;
                    fbiCash.Remark = "消费结账";

                    fb.Add(fbiCash);
                }

                // Voucher income row. Vouchers are capped at the amount due, so this row never
                // leads to change.
                if (bmi.CouponPay > 0)
                {
                    FinanceBalanceInfo fbiCash = new FinanceBalanceInfo();

                    fbiCash.GID = FuncUtility.Utils.GID;
                    fbiCash.BillCode = bmi.BillCode;
                    fbiCash.Income = bmi.CouponPay;
                    fbiCash.Outlay = 0;
                    fbiCash.Payment = "代金卷";
                    fbiCash.FinanceTypeValue = FinanceBalanceInfo.FinanceTypeEnum.消费结账;

                    if (this.mi != null && mi.MemberName != null && mi.MemberName != "")
                    {
                        fbiCash.BalanceType = "会员消费";
                        fbiCash.MemberID = mi.GID;
                        fbiCash.MemberName = mi.MemberName;
                    }
                    else
                    {
                        fbiCash.BalanceType = "非会员消费";
                        fbiCash.MemberID = "";
                        fbiCash.MemberName = "";
                    }

                    fbiCash.OperatorID = BaseForm.GBL_OperatorID;
                    fbiCash.OperatorName = BaseForm.GBL_OperatorName;
                    fbiCash.Remark = "消费结账";

                    fb.Add(fbiCash);
                }

                // Member card income row. The balance itself is reduced through Member.Consume
                // further down.
                if (bmi.MemberCardPay > 0)
                {
                    FinanceBalanceInfo fbiCash = new FinanceBalanceInfo();

                    fbiCash.GID = FuncUtility.Utils.GID;
                    fbiCash.BillCode = bmi.BillCode;
                    fbiCash.Income = bmi.MemberCardPay;
                    fbiCash.Outlay = 0;
                    fbiCash.Payment = "会员卡";
                    fbiCash.FinanceTypeValue = FinanceBalanceInfo.FinanceTypeEnum.消费结账;

                    if (this.mi != null && mi.MemberName != null && mi.MemberName != "")
                    {
                        fbiCash.BalanceType = "会员消费";
                        fbiCash.MemberID = mi.GID;
                        fbiCash.MemberName = mi.MemberName;
                    }
                    else
                    {
                        fbiCash.BalanceType = "非会员消费";
                        fbiCash.MemberID = "";
                        fbiCash.MemberName = "";
                    }

                    fbiCash.OperatorID = BaseForm.GBL_OperatorID;
                    fbiCash.OperatorName = BaseForm.GBL_OperatorName;
                    fbiCash.Remark = "消费结账";

                    fb.Add(fbiCash);
                }

                // Waiver income row. It is booked as income even though no money comes in, so the
                // finance rows add up to ShouldPay.
                if (bmi.FreePay > 0)
                {
                    FinanceBalanceInfo fbiCash = new FinanceBalanceInfo();

                    fbiCash.GID = FuncUtility.Utils.GID;
                    fbiCash.BillCode = bmi.BillCode;
                    fbiCash.Income = bmi.FreePay;
                    fbiCash.Outlay = 0;
                    fbiCash.Payment = "免单";
                    fbiCash.FinanceTypeValue = FinanceBalanceInfo.FinanceTypeEnum.消费结账;

                    if (this.mi != null && mi.MemberName != null && mi.MemberName != "")
                    {
                        fbiCash.BalanceType = "会员消费";
                        fbiCash.MemberID = mi.GID;
                        fbiCash.MemberName = mi.MemberName;
                    }
                    else
                    {
                        fbiCash.BalanceType = "非会员消费";
                        fbiCash.MemberID = "";
                        fbiCash.MemberName = "";
                    }

                    fbiCash.OperatorID = BaseForm.GBL_OperatorID;
                    fbiCash.OperatorName = BaseForm.GBL_OperatorName;
                    fbiCash.Remark = "消费结账";

                    fb.Add(fbiCash);
                }

                // Overdraft income row. For member bills, Member.OverdraftPay also records the
                // amount on the member further down.
                if (bmi.OverdraftPay > 0)
                {
                    FinanceBalanceInfo fbiCash = new FinanceBalanceInfo();

                    fbiCash.GID = FuncUtility.Utils.GID;
                    fbiCash.BillCode = bmi.BillCode;
                    fbiCash.Income = bmi.OverdraftPay;
                    fbiCash.Outlay = 0;
                    fbiCash.Payment = "欠款";
                    fbiCash.FinanceTypeValue = FinanceBalanceInfo.FinanceTypeEnum.消费结账;

                    if (this.mi != null && mi.MemberName != null && mi.MemberName != "")
                    {
                        fbiCash.BalanceType = "会员消费";
                        fbiCash.MemberID = mi.GID;
                        fbiCash.MemberName = mi.MemberName;
                    }
                    else
                    {
                        fbiCash.BalanceType = "非会员消费";
                        fbiCash.MemberID = "";
                        fbiCash.MemberName = "";
                    }

                    fbiCash.OperatorID = BaseForm.GBL_OperatorID;
                    fbiCash.OperatorName = BaseForm.GBL_OperatorName;
                    fbiCash.Remark = "消费结账";

                    fb.Add(fbiCash);
                }

                // Points used as payment are booked as an outlay, not as income.
                if (bmi.ScorePay > 0)
                {
                    FinanceBalanceInfo fbiCash = new FinanceBalanceInfo();

                    fbiCash.GID = FuncUtility.Utils.GID;
                    fbiCash.BillCode = bmi.BillCode;
                    fbiCash.Income = 0;
                    fbiCash.Outlay = bmi.ScorePay;
                    fbiCash.Payment = "积分";
                    fbiCash.FinanceTypeValue = FinanceBalanceInfo.FinanceTypeEnum.消费结账;

                    if (this.mi != null && mi.MemberName != null && mi.MemberName != "")
                    {
                        fbiCash.BalanceType = "会员消费";
                        fbiCash.MemberID = mi.GID;
                        fbiCash.MemberName = mi.MemberName;
                    }
                    else
                    {
                        fbiCash.BalanceType = "非会员消费";
                        fbiCash.MemberID = "";
                        fbiCash.MemberName = "";
                    }

                    fbiCash.OperatorID = BaseForm.GBL_OperatorID;
                    fbiCash.OperatorName = BaseForm.GBL_OperatorName;
                    fbiCash.Remark = "消费结账";

                    fb.Add(fbiCash);
                }

                //会员卡有消费，则更新会员信息
                if (this.mi != null && mi.MemberName != null && mi.MemberName != "")
                {
                    // Consume receives the card amount and the net ConsumeScore. The net value is
                    // negative when points paid for more than the bill earns.
                    DataProcess.Member m = new DataProcess.Member();

                    // Consume runs for every member bill, even with a zero card payment, so points
                    // still change when the bill is paid another way.
                    if (m.Consume(mi, bmi.BillCode, "消费结账", bmi.MemberCardPay,bmi.ConsumeScore, BaseForm.GBL_OperatorID, BaseForm.GBL_OperatorName))
                    {
                        MemberLog ml = new MemberLog();

                        MemberLogInfo mli = new MemberLogInfo();

                        // The log row repeats the bill code and card number so the member history
                        // can be read without the bill.
                        mli.GID = FuncUtility.Utils.GID;
                        mli.BillCode = bmi.BillCode;
                        mli.MemberID = mi.GID;
                        mli.MemberName = mi.MemberName;
                        mli.CardNumber = mi.CardNumber;
                        mli.LogType = "会员消费";
                        mli.LogContent = "会员消费，会员卡支付金额："
                                        + bmi.MemberCardPay.ToString("C", GBL_NFI) + "，本单总金额："
                                        + bmi.ShouldPay.ToString("C", GBL_NFI) + "，实付金额："
                                        + bmi.ActualPay.ToString("C", GBL_NFI) + "，获得积分："
                                        + bmi.ConsumeScore;

                        // The points part of the log text is added only when points were actually
                        // taken.
                        if (MemberScoreDeduct > 0)
                        {
                            mli.LogContent = mli.LogContent
                                             + "，积分支付："
                                             + bmi.ScorePay
                                             + "元，扣除积分："
                                             + MemberScoreDeduct;
                        }

                        mli.OperatorID = BaseForm.GBL_OperatorID;
                        mli.OperatorName = BaseForm.GBL_OperatorName;

                        // The log row is written in the same transaction as the consumption it
                        // records.
                        ml.Add(mli);
                    }
                    else
                    {
                        // Without the balance and points deducted the bill is not settled.
                        IsCheckOuting = false;
                        BaseProcess.RollBackTrans();
                        BaseProcess.Msg("发生错误，结账失败！");
                        // The lock taken before the transaction is released after the rollback, so
                        // the member is not left blocked.
                        BrameVex.CommForms.FrmBizUnlock.Release(this, mi);
                        return;
                    }
                }

                //有欠款支付，则更新会员信息
                if (bmi.OverdraftPay > 0 && this.mi != null && mi.MemberName != null && mi.MemberName != "")
                {
                    // A false result here skips only the log entry; unlike Consume, it does not
                    // roll back, and checkout continues.
                    DataProcess.Member mm = new DataProcess.Member();

                    // The bill code and operator are passed so the overdraft can be traced back to
                    // this settlement.
                    if (mm.OverdraftPay(mi, bmi.OverdraftPay, "消费结账", bmi.BillCode, BaseForm.GBL_OperatorID, BaseForm.GBL_OperatorName))
                    {
                        MemberLog ml = new MemberLog();

                        MemberLogInfo mli = new MemberLogInfo();

                        mli.GID = FuncUtility.Utils.GID;
                        mli.BillCode = bmi.BillCode;
                        mli.MemberID = mi.GID;
                        mli.MemberName = mi.MemberName;
                        mli.CardNumber = mi.CardNumber;
                        mli.LogType = "会员消费";
                        mli.LogContent = "会员消费，欠款支付金额："
                                        + bmi.OverdraftPay.ToString("C", GBL_NFI) + "，本单总金额："
                                        + bmi.ShouldPay.ToString("C", GBL_NFI) + "，实付金额："
                                        + bmi.ActualPay.ToString("C", GBL_NFI) + "，单据号："
                                        + bmi.BillCode;

                        mli.OperatorID = BaseForm.GBL_OperatorID;
                        mli.OperatorName = BaseForm.GBL_OperatorName;

                        ml.Add(mli);
                    }
                }

                //统计提成，插入 StaffDeduct表
                StaffDeduct sd = new StaffDeduct();
                // The service rows and product sale rows for this bill are read inside the
                // transaction, after CheckOut has run.
                BillProjectServer bps = new BillProjectServer();
                BillProjectServerInfo[] bpsi = bps.GetList(bmi.GID);
                BillProductSell bpro = new BillProductSell();
                BillProductSellInfo[] btsi = bpro.GetList(bmi.GID);
                // Running is used only to set each serving staff member's status back to 0 in the
                // loop below.
                Running r = new Running();
                // Total performance over staffed rows is the shared denominator. The shares of any
                // one payment kind across all staff lines add up to that kind's amount.
                decimal TotalTypePerfor = SumPerforTotal(bpsi, btsi);

                // For each staffed service row, the staff's status is set to 0 before the
                // commission line is written.
                for (int i = 0; i < bpsi.Length; i++)
                {
                    // Rows without a StaffID write no commission line, matching their absence from
                    // TotalTypePerfor.
                    if (bpsi[i].StaffID != null && bpsi[i].StaffID != "")
                    {
                        //信息插入

                        //项目提成员工服务状态复位
                        r.SetStatus(bpsi[i].StaffID, 0);

                        // One commission line per staffed service row. The same person on two rows
                        // gets two lines.
                        StaffDeductInfo si = new StaffDeductInfo();

                        si.GID = FuncUtility.Utils.GID;
                        si.StaffID = bpsi[i].StaffID;
                        si.StaffName = bpsi[i].StaffName;
                        si.BillCode = bmi.BillCode;
                        si.TotalPerforAmt = bpsi[i].PerforAmt;//员工当单提成总金额
                        si.DeductScale = bpsi[i].DeductScale;//提成比例
                        // DeductType 0 marks service commission; product rows below use 1.
                        si.DeductType = 0;//项目提成
                        // The commission amount is copied from the service row; this class does
                        // not recompute it.
                        si.DeductAmt = bpsi[i].DeductFee;//项目服务提成

                        // Each staff line's share of a payment kind is that kind's amount × its
                        // own performance ÷ total staffed performance. Cash and bank card count
                        // together as cash; member card and overdraft count together as card.
                        si.CashPerforAmt = GetTypePerforAmt((bmi.CashPay + bmi.CreditCardPay), si.TotalPerforAmt, TotalTypePerfor);
                        // With 200 paid by card and overdraft, a staff line with performance 40 of
                        // a 100 total gets 80 as its card share.
                        si.CardPerforAmt = GetTypePerforAmt((bmi.MemberCardPay + bmi.OverdraftPay), si.TotalPerforAmt, TotalTypePerfor);
                        si.TicketPerforAmt = GetTypePerforAmt(bmi.CouponPay, si.TotalPerforAmt, TotalTypePerfor);
                        si.FreePerforAmt = GetTypePerforAmt(bmi.FreePay, si.TotalPerforAmt, TotalTypePerfor);
                        // CountSuitFee and DiscountSuitFee were summed when the window loaded, and
                        // stay zero for a bill without a member.
                        si.CountSuitPerforAmt = GetTypePerforAmt(CountSuitFee, si.TotalPerforAmt, TotalTypePerfor);
                        si.DiscountSuitPerforAmt = GetTypePerforAmt(DiscountSuitFee, si.TotalPerforAmt, TotalTypePerfor);

                        // Commission lines are written inside the transaction and disappear on a
                        // later rollback.
                        sd.Add(si);
                    }
                }

                // Product sale rows use the same split as service rows and the same denominator,
                // but they set no staff status.
                for (int i = 0; i < btsi.Length; i++)
                {
                    if (btsi[i].StaffID != "")
                    {
                        //信息插入
                        StaffDeductInfo si = new StaffDeductInfo();

                        si.GID = FuncUtility.Utils.GID;
                        si.StaffID = btsi[i].StaffID;
                        si.StaffName = btsi[i].StaffName;
                        si.BillCode = bmi.BillCode;
                        si.TotalPerforAmt = btsi[i].PerforAmt;//员工当单提成总金额
                        si.DeductScale = btsi[i].DeductScale;//提成比例
                        // DeductType 1 marks a sales commission. The sales commission amount comes
                        // from the row's DeductAmt.
                        si.DeductType = 1;//销售提成
                        si.DeductAmt = btsi[i].DeductAmt;//销售提成

                        si.CashPerforAmt = GetTypePerforAmt((bmi.CashPay + bmi.CreditCardPay), si.TotalPerforAmt, TotalTypePerfor);
                        si.CardPerforAmt = GetTypePerforAmt((bmi.MemberCardPay + bmi.OverdraftPay), si.TotalPerforAmt, TotalTypePerfor);
                        si.TicketPerforAmt = GetTypePerforAmt(bmi.CouponPay, si.TotalPerforAmt, TotalTypePerfor);
                        si.FreePerforAmt = GetTypePerforAmt(bmi.FreePay, si.TotalPerforAmt, TotalTypePerfor);
                        si.CountSuitPerforAmt = GetTypePerforAmt(CountSuitFee, si.TotalPerforAmt, TotalTypePerfor);
                        si.DiscountSuitPerforAmt = GetTypePerforAmt(DiscountSuitFee, si.TotalPerforAmt, TotalTypePerfor);

                        sd.Add(si);
                    }
                }

                //计次套餐处理
                MemberCountSuit mcs = new MemberCountSuit();

                //计次套餐卡账扣减
                decimal countProjectPerfor = 0;

                // One pass handles both count-package types. Each line is matched to the member's
                // package through SuitRefererID.
                for (int i = 0; i < bii.Length; i++)
                {
                    //计次卡账扣除
                    if (bii[i].ConsumeType == 1)
                    {
                        // The member package record is read fresh inside the transaction, not
                        // taken from the load-time lookups.
                        MemberCountSuitInfo mci = mcs.GetItem(bii[i].SuitRefererID);

                        // A line whose member package record is not found gets no count deduction
                        // and no per-use amount.
                        if (mci.BillCode != null && mci.BillCode != "")
                        {
                            //扣除次数，并回返单次提成的部分金额
                            string ProjPId = mci.ProjectProperty;
                            // ProjectProperty holds one "itemId:perfor:remaining" entry per
                            // project, with entries joined by '|'. For example,
                            // "P01:20:5|P02:15:3" with two uses of P01 is saved as
                            // "P01:20:3|P02:15:3|". An entry that does not split into exactly
                            // three fields is written back unchanged.
                            string[] Szp = ProjPId.Split(new char[] { '|' });

                            for (int j = 0; j < Szp.Length; j++)
                            {
                                // An entry matches when it contains ItemID followed by a colon
                                // anywhere in the text. Each matching entry adds to the per-use
                                // total.
                                if (Szp[j].IndexOf(bii[i].ItemID + ":") > -1)
                                {
                                    // A well-formed entry splits into an id, a per-use amount and
                                    // the uses left.
                                    string[] Klp = Szp[j].Split(new char[] { ':' });

                                    if (Klp.Length == 3)
                                    {
                                        // Tails is the number of uses left for this project,
                                        // parsed with Utils.GetInt.
                                        int Tails = Utils.GetInt(Klp[2]);

                                        // The middle field times UsageAmt is added per matching
                                        // entry. This total becomes the count-card income row
                                        // written after the package loops.
                                        countProjectPerfor = countProjectPerfor + Utils.GetDecimal(Klp[1]) * bii[i].UsageAmt;//一次消费项目提成总额

                                        // When usage meets or exceeds the remaining count, the
                                        // entry is clamped to 0 instead of going negative.
                                        // BalanceCount is still reduced by the full UsageAmt in
                                        // both branches.
                                        if (Tails > bii[i].UsageAmt)
                                        {
                                            // Convert.ToInt32 rounds a fractional usage to the
                                            // nearest integer, with ties going to even, so 2.5
                                            // takes 2.
                                            mci.BalanceCount = mci.BalanceCount - Convert.ToInt32(bii[i].UsageAmt);
                                            // The remainder is written back as the difference, so
                                            // 5 left and 2 used stores 3.
                                            Szp[j] = Klp[0] + ":" + Klp[1] + ":" + (Tails - bii[i].UsageAmt);
                                        }
                                        else
                                        {
                                            // Usage at or beyond the remainder clamps the entry to
                                            // 0. With 2 left and 3 used, the entry stores 0 and
                                            // BalanceCount still drops by 3.
                                            mci.BalanceCount = mci.BalanceCount - Convert.ToInt32(bii[i].UsageAmt);
                                            Szp[j] = Klp[0] + ":" + Klp[1] + ":0";
                                        }
                                    }
                                }
                            }

                            //存入剩余项目信息
                            string nnp = "";

                            // The entries are joined again with a '|' after each one, empty ones
                            // included, and the result replaces ProjectProperty.
                            for (int j = 0; j < Szp.Length; j++)
                            {
                                nnp = nnp + Szp[j] + "|";
                            }

                            mci.ProjectProperty = nnp;

                            // BalanceCount is floored at zero before saving, so a package used
                            // past its count is stored as 0.
                            if (mci.BalanceCount <= 0)
                            {
                                mci.BalanceCount = 0;
                            }

                            // The updated count and entries are saved in the same transaction as
                            // the rest of checkout.
                            mcs.Update(mci);
                        }
                    }

                    //充次计费套餐
                    if (bii[i].ConsumeType == 2)
                    {
                        // Recharge-count package lines look up their member package the same way
                        // as type 1.
                        MemberCountSuitInfo mci = mcs.GetItem(bii[i].SuitRefererID);

                        if (mci.BillCode != null && mci.BillCode != "")
                        {
                            //扣除次数
                            string ProjPId = mci.ProjectProperty;
                            string[] Szp = ProjPId.Split(new char[] { '|' });

                            for (int j = 0; j < Szp.Length; j++)
                            {
                                if (Szp[j].IndexOf(bii[i].ItemID + ":") > -1)
                                {
                                    string[] Klp = Szp[j].Split(new char[] { ':' });
                                    if (Klp.Length == 3)
                                    {
                                        // The per-use amount is taken from each matching entry and
                                        // multiplied by the usage. Entries of 15 with two uses add
                                        // 30.
                                        countProjectPerfor = countProjectPerfor + Utils.GetDecimal(Klp[1]) * bii[i].UsageAmt;//一次消费项目提成总额
                                    }
                                }
                            }

                            // Recharge-count packages (type 2) keep no per-item remainder. Only
                            // BalanceCount is reduced, and ProjectProperty is read just to collect
                            // the per-use amount.
                            mci.BalanceCount = mci.BalanceCount - Convert.ToInt32(bii[i].UsageAmt);

                            if (mci.BalanceCount <= 0)
                            {
                                mci.BalanceCount = 0;
                            }

                            // Only the count is saved for type 2. ProjectProperty is written back
                            // as it was read.
                            mcs.Update(mci);
                        }
                    }
                }

                //折扣套餐
                MemberDiscountSuit mds = new MemberDiscountSuit();
                // The total actually taken from discount-package balances. It becomes the
                // discount-card income row.
                decimal discountFee = 0;

                for (int i = 0; i < bii.Length; i++)
                {
                    if (bii[i].ConsumeType == 3)
                    {
                        // The member discount package is read fresh inside the transaction, so its
                        // balance reflects earlier lines of this same bill only through the Update
                        // below.
                        MemberDiscountSuitInfo mdi = mds.GetItem(bii[i].SuitRefererID);

                        // A member discount package that is not found gets no deduction and adds
                        // nothing to discountFee.
                        if (mdi.BillCode != null && mdi.BillCode != "")
                        {
                            //只有余额大于等于本次消费金额的时候才能扣除
                            if (mdi.BalanceFee >= bii[i].TotalFee)
                            {
                                //扣除金额
                                mdi.BalanceFee = mdi.BalanceFee - bii[i].TotalFee;
                                // With a balance of 100 and a line of 30, the package keeps 70 and
                                // discountFee grows by 30.
                                discountFee = discountFee + bii[i].TotalFee;
                            }
                            else
                            {
                                // The rollback discards everything written since StartTrans: the
                                // checkout itself, finance rows, member consumption, commission
                                // lines and count-package updates. IsCheckOuting is cleared and the
                                // member lock released so checkout can be retried after a recharge.
                                IsCheckOuting = false;
                                // The rollback is followed by the message and the lock release, in
                                // that order, and then the method returns without closing the
                                // window.
                                BaseProcess.RollBackTrans();
                                BaseProcess.Msg("折扣套餐【" + mdi.SuitName + "】余额不足支付，请充值后再结账");
                                BrameVex.CommForms.FrmBizUnlock.Release(this, mi);
                                return;
                            }
                        }

                        // The updated balance is saved per line, so two lines on one package each
                        // see the balance left by the one before.
                        mds.Update(mdi);
                    }
                }

                //计次套餐收支平衡

                if (countProjectPerfor > 0)
                {
                    // Count-card income row, written only when at least one matching package entry
                    // gave a positive per-use amount.
                    FinanceBalanceInfo fbiCash = new FinanceBalanceInfo();

                    fbiCash.GID = FuncUtility.Utils.GID;
                    fbiCash.BillCode = bmi.BillCode;
                    fbiCash.Income = countProjectPerfor;
                    fbiCash.Outlay = 0;
                    // Count-card income is the sum of per-use amounts taken from the package
                    // entries, not the lines' TotalFee.
                    fbiCash.Payment = "计次卡";
                    fbiCash.FinanceTypeValue = FinanceBalanceInfo.FinanceTypeEnum.消费结账;

                    if (this.mi != null && mi.MemberName != null && mi.MemberName != "")
                    {
                        fbiCash.BalanceType = "会员消费";
                        fbiCash.MemberID = mi.GID;
                        fbiCash.MemberName = mi.MemberName;
                    }
                    else
                    {
                        fbiCash.BalanceType = "非会员消费";
                        fbiCash.MemberID = "";
                        fbiCash.MemberName = "";
                    }

                    fbiCash.OperatorID = BaseForm.GBL_OperatorID;
                    fbiCash.OperatorName = BaseForm.GBL_OperatorName;
                    fbiCash.Remark = "消费结账";

                    fb.Add(fbiCash);
                }

                //折扣套餐收支平衡
                if (discountFee > 0)
                {
                    // Discount-card income row, with the same member fields as every other finance
                    // row.
                    FinanceBalanceInfo fbiCash = new FinanceBalanceInfo();

                    fbiCash.GID = FuncUtility.Utils.GID;
                    fbiCash.BillCode = bmi.BillCode;
                    // Discount-card income is the total actually deducted from package balances in
                    // the loop above.
                    fbiCash.Income = discountFee;
                    fbiCash.Outlay = 0;
                    fbiCash.Payment = "折扣卡";
                    fbiCash.FinanceTypeValue = FinanceBalanceInfo.FinanceTypeEnum.消费结账;

                    if (this.mi != null && mi.MemberName != null && mi.MemberName != "")
                    {
                        fbiCash.BalanceType = "会员消费";
                        fbiCash.MemberID = mi.GID;
                        fbiCash.MemberName = mi.MemberName;
                    }
                    else
                    {
                        fbiCash.BalanceType = "非会员消费";
                        fbiCash.MemberID = "";
                        fbiCash.MemberName = "";
                    }

                    fbiCash.OperatorID = BaseForm.GBL_OperatorID;
                    fbiCash.OperatorName = BaseForm.GBL_OperatorName;
                    fbiCash.Remark = "消费结账";

                    fb.Add(fbiCash);
                }

                //产品处理
                ProductBalance pb = new ProductBalance();

                // Only ItemType 1 lines move stock. DeductFee is passed as the unit price and the
                // bill's DepotID as the stock location.
                for (int i = 0; i < bii.Length; i++)
                {
                    // The sale is recorded with the bill's InputTime rather than the checkout
                    // time, and with an empty string in the argument between that time and the
                    // operator.
                    if (bii[i].ItemType == 1)
                    {
                        //产品销售
                        pb.SaleProduct(bii[i].ItemID,
                                       bii[i].ItemName,
                                       bii[i].UsageAmt,
                                       bii[i].DeductFee,
                                       bmi.BillCode, 
                                       bmi.InputTime,
                                       "", 
                                       BaseForm.GBL_OperatorID, 
                                       BaseForm.GBL_OperatorName,
                                       bmi.DepotID);
                    }
                }

                //有效会员，并且允许发送短信，则
                if (this.chkSendSms.Checked && GBL_IsSmsConnected && this.mi != null && mi.MemberName != null && mi.MemberName != "" && Utils.IsValidMobile(mi.MobilePhone))
                {
                    // Messages are only queued here, with SendType 0 and Status 0 through
                    // SmsContent.Add. Nothing in this method sends them.
                    SmsContent sc = new SmsContent();
                    SmsTemplate st = new SmsTemplate();
                    // One SmsContentInfo object is reused for every message below, refilled with a
                    // new GID and fields before each Add.
                    SmsContentInfo sci = new SmsContentInfo();

                    //消费提醒
                    sci.GID = FuncUtility.Utils.GID;
                    sci.MemberID = mi.GID;
                    sci.SendType = 0;
                    sci.Status = 0;
                    sci.TargetNumber = mi.MobilePhone;
                    sci.PlatSendTime = System.DateTime.Now;
                    // The template is looked up by type name and filled by position. The balance
                    // shown is the loaded balance minus the card payment, and the points are the
                    // loaded points plus the net ConsumeScore.
                    sci.SmsContent = sc.FormatSmsContent(st.GetItemByTypeName("消费提醒").TempContent,
                                                         mi.MemberName,"",
                                                         GetConsumeItems(),
                                                         bmi.InputTime.ToString("yyyy年MM月dd日"),"",
                                                         bmi.MemberCardPay.ToString("C", GBL_NFI),
                                                         (mi.Balance - bmi.MemberCardPay).ToString("C", GBL_NFI), 
                                                         (bmi.ConsumeScore + mi.BalanceScore).ToString(), 
                                                         "", "", "",
                                                         mi.CardNumber,
                                                         "", "", "", "", "",
                                                         mi.Gender,"");

                    sc.Add(sci);

                    // A package message is queued only when at least one package line found its
                    // member package record.
                    string ss = GetCountSuitSmsInfo();

                    if (ss != "")
                    {
                        //套餐消费
                        sci.GID = FuncUtility.Utils.GID;
                        sci.MemberID = mi.GID;
                        sci.SendType = 0;
                        sci.Status = 0;
                        sci.TargetNumber = mi.MobilePhone;
                        sci.PlatSendTime = System.DateTime.Now;
                        sci.SmsContent = sc.FormatSmsContent(st.GetItemByTypeName("计次套餐消费").TempContent,
                                                             mi.MemberName, "",
                                                             GetConsumeItems(),
                                                             bmi.InputTime.ToString("yyyy年MM月dd日"),
                                                             ss,
                                                             bmi.MemberCardPay.ToString("C", GBL_NFI),
                                                             (mi.Balance - bmi.MemberCardPay).ToString("C", GBL_NFI),
                                                             (bmi.ConsumeScore + mi.BalanceScore).ToString(),
                                                             "", "", "",
                                                             mi.CardNumber,
                                                             "", "", "", "", "",
                                                             mi.Gender,"");

                        sc.Add(sci);
                    }

                    // Discount-package summary, built in the same way. An empty result queues no
                    // discount-package message.
                    string ds = GetDiscountSmsInfo();

                    if (ds != "")
                    {
                        //套餐消费
                        sci.GID = FuncUtility.Utils.GID;
                        sci.MemberID = mi.GID;
                        sci.SendType = 0;
                        sci.Status = 0;
                        sci.TargetNumber = mi.MobilePhone;
                        sci.PlatSendTime = System.DateTime.Now;
                        sci.SmsContent = sc.FormatSmsContent(st.GetItemByTypeName("折扣套餐消费").TempContent,
                                                             mi.MemberName, "",
                                                             GetConsumeItems(),
                                                             bmi.InputTime.ToString("yyyy年MM月dd日"),
                                                             ds,
                                                             bmi.MemberCardPay.ToString("C", GBL_NFI),
                                                             (mi.Balance - bmi.MemberCardPay).ToString("C", GBL_NFI),
                                                             (bmi.ConsumeScore + mi.BalanceScore).ToString(), 
                                                             "", "", "",
                                                             mi.CardNumber,
                                                             "", "", "", "", "",
                                                             mi.Gender,"");

                        sc.Add(sci);
                    }

                    // Project definitions are read only for this loop, to find each line's project
                    // type.
                    Project p = new Project();

                    // Queues one extra message for each project line whose project type has its
                    // own template.
                    for (int i = 0; i < bii.Length; i++)
                    {
                        // Only project lines (ItemType 0) are checked for a template of their own;
                        // product lines get none.
                        if (bii[i].ItemType == 0)
                        {
                            ProjectInfo pi = p.GetItem(bii[i].ItemID);

                            if (pi.ProjectName != null && pi.ProjectName != "")
                            {
                                SmsTemplateInfo sti = st.GetProjectTypeItem(pi.TypeID);

                                // A project-type template counts as found when its GID is
                                // non-empty.
                                if (sti.GID != null && sti.GID != "")
                                {
                                    string tempContent = sti.TempContent;
                                    //项目消费
                                    sci.GID = FuncUtility.Utils.GID;
                                    sci.MemberID = mi.GID;
                                    sci.SendType = 0;
                                    sci.Status = 0;
                                    sci.TargetNumber = mi.MobilePhone;
                                    sci.PlatSendTime = System.DateTime.Now;
                                    // Here the single item name goes where the other messages put
                                    // the list of items, and the package slot is empty.
                                    sci.SmsContent = sc.FormatSmsContent(tempContent,
                                                                         mi.MemberName, "",
                                                                         bii[i].ItemName,
                                                                         bmi.InputTime.ToString("yyyy年MM月dd日"),
                                                                         "",
                                                                         bmi.MemberCardPay.ToString("C", GBL_NFI),
                                                                         (mi.Balance - bmi.MemberCardPay).ToString("C", GBL_NFI),
                                                                         (bmi.ConsumeScore + mi.BalanceScore).ToString(), 
                                                                         "", "", "",
                                                                         mi.CardNumber,
                                                                         "", "", "", "", "",
                                                                         mi.Gender,"");
                                    sc.Add(sci);
                                }
                            }
                        }
                    }
                }

                //修改计费账本表相关项目
                Brand bra = new Brand();
                
                // Every branch clears the bill reference on the bill's Brand record. A brand with
                // IsSys == 1 goes through the three-argument overload.
                if (this.mi != null && mi.MemberName != null && mi.MemberName != "")
                {
                    // Member bills read the brand record to choose between the two SetBillID
                    // overloads.
                    BrandInfo bi2 = bra.GetItem(bmi.BrandID);

                    if (bi2.BrandName == null || bi2.BrandName == "")
                    {
                        bra.SetBillID(bmi.BrandID, "");
                    }
                    else if (bi2.IsSys == 1)
                    {
                        bra.SetBillID(bmi.BrandID, "", "");
                    }
                    else
                    {
                        bra.SetBillID(bmi.BrandID, "");
                    }
                }
                else
                {
                    // A bill without a member clears the brand's bill reference through the
                    // two-argument overload only.
                    bra.SetBillID(bmi.BrandID, "");
                }

                // The re-entry flag is cleared just before the commit; the window closes with OK
                // at the end.
                IsCheckOuting = false;

                // The commit makes every write above permanent. Nothing after this point is rolled
                // back.
                BaseProcess.CommitTrans();

                // txtPrintAmt has a minimum of 1, so the print dialog follows a successful
                // checkout unless the box is cleared. chkPrint is passed to that dialog.
                if (Utils.GetShort(this.txtPrintAmt.Text) > 0)
                {
                    // The receipt lines are built from bmi as it stands after checkout, including
                    // ConsumeScore and the payment split.
                    PrintItemInfo[] pii = BuilderPrintEntity();

                    BrameVex.CommForms.FrmPrint frmP = new BrameVex.CommForms.FrmPrint(pii,
                                                                                   Utils.GetShort(this.txtPrintAmt.Text), 
                                                                                   bmi.BillCode, 
                                                                                   this.chkPrint.Checked);
                    // The print dialog is modal, so the success message waits until printing is
                    // dismissed.
                    frmP.ShowDialog(this);
                }

                // Success is shown after printing and before the member lock is released.
                BaseProcess.Msg("结账成功");

                //解锁操作
                if (this.mi != null && mi.MemberName != null && mi.MemberName != "" && !BaseProcess.IsSingleClient)
                {
                    // The unlock mirrors the lock: only for member bills when IsSingleClient is
                    // false.
                    BrameVex.CommForms.FrmBizUnlock frmBU = new BrameVex.CommForms.FrmBizUnlock(mi);

                    if (frmBU.ShowDialog(this) == DialogResult.OK)
                    {
                        // After the commit, unlock failures only warn. The bill stays settled and
                        // the window still closes with OK.
                        int result = frmBU.BizResult;

                        if (result == 0)
                        {
                            BaseProcess.Msg("会员业务已经办理完成，但因通信失败造成业务锁未解除，期间对此会员不能进行其他操作" +
                                            "\n\n您可在会员管理中对其解锁或等待五小时后的自动解锁" +
                                            "\n\n注意请确保您已联网");
                        }
                        else if (result == 2)
                        {
                            BaseProcess.Msg("会员业务已经办理完成，但业务锁未解除，期间对此会员不能进行其他操作" +
                                            "\n\n您可在会员管理中对其解锁或等待五小时后的自动解锁" +
                                            "\n\n注意请确保您已联网");
                        }
                    }
                }

                // OK closes the dialog and tells the caller that the bill was settled.
                this.DialogResult = DialogResult.OK;
            }
            else
            {
                // CheckOut returned false, so the flag is cleared and checkout can be tried again.
                IsCheckOuting = false;

                // Only CheckOut's own work is inside the transaction at this point, so the
                // rollback undoes just that.
                BaseProcess.RollBackTrans();
                BaseProcess.Msg("发生错误，结账失败！");
                // The business lock taken before the transaction is released so the member is not
                // left blocked.
                BrameVex.CommForms.FrmBizUnlock.Release(this, mi);
            }
        }

        /// <summary>
        /// Builds the receipt as left-aligned lines in 8-point Arial: a heading with the bill code,
        /// a member block for member bills, totals and change, one line per payment method above
        /// zero, one line per bill line, package summaries, and finally the configured header and
        /// footer. It reads bmi after checkout has filled it.
        /// </summary>
        private PrintItemInfo[] BuilderPrintEntity()
        {
            // Lines are collected in order in an ArrayList and turned into a typed array at the
            // end.
            System.Collections.ArrayList list = new System.Collections.ArrayList();

            PrintItemInfo pii1 = new PrintItemInfo();

            pii1.Align = PrintItemInfo.Aligns.左对齐;
            pii1.PrintFont = new System.Drawing.Font("Arial", 8, System.Drawing.FontStyle.Regular);
            pii1.PrintString = "小票类型: 消费小票";

            list.Add(pii1);

            PrintItemInfo pii2 = new PrintItemInfo();

            pii2.Align = PrintItemInfo.Aligns.左对齐;
            pii2.PrintFont = new System.Drawing.Font("Arial", 8, System.Drawing.FontStyle.Regular);
            pii2.PrintString = "业务单号: " + bmi.BillCode;

            list.Add(pii2);

            // The member block appears only when a member is loaded. A bill without a member
            // starts its totals right after the bill code.
            if (this.mi != null && mi.MemberName != null && mi.MemberName != "")
            {
                PrintItemInfo pii211 = new PrintItemInfo();

                pii211.Align = PrintItemInfo.Aligns.左对齐;
                pii211.PrintFont = new System.Drawing.Font("Arial", 8, System.Drawing.FontStyle.Regular);
                pii211.PrintString = "会员名称: " + mi.MemberName;

                list.Add(pii211);

                PrintItemInfo pii212 = new PrintItemInfo();

                pii212.Align = PrintItemInfo.Aligns.左对齐;
                pii212.PrintFont = new System.Drawing.Font("Arial", 8, System.Drawing.FontStyle.Regular);
                pii212.PrintString = "会员卡号: " + mi.CardNumber;

                list.Add(pii212);


                // The printed balance is the balance read at load minus this card payment, not a
                // fresh read.
                decimal balanceCur = mi.Balance - bmi.MemberCardPay;

                // With a loaded balance of 500 and 180 paid by card, the receipt shows 320.
                PrintItemInfo pii213 = new PrintItemInfo();

                pii213.Align = PrintItemInfo.Aligns.左对齐;
                pii213.PrintFont = new System.Drawing.Font("Arial", 8, System.Drawing.FontStyle.Regular);
                pii213.PrintString = "卡内余额: " + balanceCur.ToString("C", GBL_NFI);

                list.Add(pii213);

                // Current points are the loaded points plus the net ConsumeScore, so 800 loaded
                // and 50 earned print 850.
                PrintItemInfo pii214 = new PrintItemInfo();

                pii214.Align = PrintItemInfo.Aligns.左对齐;
                pii214.PrintFont = new System.Drawing.Font("Arial", 8, System.Drawing.FontStyle.Regular);
                pii214.PrintString = "当前积分: " + (mi.BalanceScore + bmi.ConsumeScore).ToString();

                list.Add(pii214);

                PrintItemInfo pii215 = new PrintItemInfo();

                pii215.Align = PrintItemInfo.Aligns.左对齐;
                pii215.PrintFont = new System.Drawing.Font("Arial", 8, System.Drawing.FontStyle.Regular);
                pii215.PrintString = "本单积分: " + bmi.ConsumeScore.ToString();

                list.Add(pii215);

                PrintItemInfo pii216 = new PrintItemInfo();

                pii216.Align = PrintItemInfo.Aligns.左对齐;
                pii216.PrintFont = new System.Drawing.Font("Arial", 8, System.Drawing.FontStyle.Regular);
                pii216.PrintString = "-*-*-*-*-*-*-*-*-*-*-*-*-*-";

                list.Add(pii216);
            }

            PrintItemInfo pii4 = new PrintItemInfo();

            pii4.Align = PrintItemInfo.Aligns.左对齐;
            pii4.PrintFont = new System.Drawing.Font("Arial", 8, System.Drawing.FontStyle.Regular);
            pii4.PrintString = "应付总额: " + bmi.ShouldPay.ToString("C", GBL_NFI);

            list.Add(pii4);

            PrintItemInfo pii5 = new PrintItemInfo();

            pii5.Align = PrintItemInfo.Aligns.左对齐;
            pii5.PrintFont = new System.Drawing.Font("Arial", 8, System.Drawing.FontStyle.Regular);
            // ActualPay is the sum of all boxes, points payment included.
            pii5.PrintString = "实付总额: " + bmi.ActualPay.ToString("C", GBL_NFI);

            list.Add(pii5);

            PrintItemInfo pii6 = new PrintItemInfo();

            pii6.Align = PrintItemInfo.Aligns.左对齐;
            pii6.PrintFont = new System.Drawing.Font("Arial", 8, System.Drawing.FontStyle.Regular);
            // Printed change is ActualPay − ShouldPay rounded to four places, and zero when the
            // bill is paid exactly.
            pii6.PrintString = "现金找零: " + Utils.RoundDecimal((bmi.ActualPay - bmi.ShouldPay), 4).ToString("C", GBL_NFI);

            // The change line is always printed, even when it is zero.
            list.Add(pii6);

            // Payment lines appear only for amounts above zero, always in the same fixed order.
            if (bmi.CashPay > 0)
            {
                PrintItemInfo pii71 = new PrintItemInfo();

                pii71.Align = PrintItemInfo.Aligns.左对齐;
                pii71.PrintFont = new System.Drawing.Font("Arial", 8, System.Drawing.FontStyle.Regular);
                pii71.PrintString = "现金支付: " + bmi.CashPay.ToString("C", GBL_NFI);

                list.Add(pii71);
            }

            if (bmi.CreditCardPay > 0)
            {
                PrintItemInfo pii72 = new PrintItemInfo();

                pii72.Align = PrintItemInfo.Aligns.左对齐;
                pii72.PrintFont = new System.Drawing.Font("Arial", 8, System.Drawing.FontStyle.Regular);
                pii72.PrintString = "信 用 卡: " + bmi.CreditCardPay.ToString("C", GBL_NFI);

                list.Add(pii72);
            }

            if (bmi.CouponPay > 0)
            {
                PrintItemInfo pii73 = new PrintItemInfo();

                pii73.Align = PrintItemInfo.Aligns.左对齐;
                pii73.PrintFont = new System.Drawing.Font("Arial", 8, System.Drawing.FontStyle.Regular);
                pii73.PrintString = "代 金 卷: " + bmi.CouponPay.ToString("C", GBL_NFI);

                list.Add(pii73);
            }

            if (bmi.MemberCardPay > 0)
            {
                PrintItemInfo pii74 = new PrintItemInfo();

                pii74.Align = PrintItemInfo.Aligns.左对齐;
                pii74.PrintFont = new System.Drawing.Font("Arial", 8, System.Drawing.FontStyle.Regular);
                pii74.PrintString = "会 员 卡: " + bmi.MemberCardPay.ToString("C", GBL_NFI);

                list.Add(pii74);
            }

            if (bmi.FreePay > 0)
            {
                PrintItemInfo pii75 = new PrintItemInfo();

                pii75.Align = PrintItemInfo.Aligns.左对齐;
                pii75.PrintFont = new System.Drawing.Font("Arial", 8, System.Drawing.FontStyle.Regular);
                pii75.PrintString = "店内免单: " + bmi.FreePay.ToString("C", GBL_NFI);

                list.Add(pii75);
            }

            if (bmi.OverdraftPay > 0)
            {
                PrintItemInfo pii76 = new PrintItemInfo();

                pii76.Align = PrintItemInfo.Aligns.左对齐;
                pii76.PrintFont = new System.Drawing.Font("Arial", 8, System.Drawing.FontStyle.Regular);
                pii76.PrintString = "欠款支付: " + bmi.OverdraftPay.ToString("C", GBL_NFI);

                list.Add(pii76);
            }

            if (bmi.ScorePay > 0)
            {
                PrintItemInfo pii77 = new PrintItemInfo();

                pii77.Align = PrintItemInfo.Aligns.左对齐;
                pii77.PrintFont = new System.Drawing.Font("Arial", 8, System.Drawing.FontStyle.Regular);
                pii77.PrintString = "积分折现: " + bmi.ScorePay.ToString("C", GBL_NFI);

                list.Add(pii77);
            }

            PrintItemInfo pii7 = new PrintItemInfo();

            pii7.Align = PrintItemInfo.Aligns.左对齐;
            pii7.PrintFont = new System.Drawing.Font("Arial", 8, System.Drawing.FontStyle.Regular);
            // Column heading for the per-line rows that follow.
            pii7.PrintString = "名称    数量    金额";

            list.Add(pii7);

            // The package summary sections are appended only when the bill has lines of those
            // kinds.
            bool IsHasCountSuit = false;
            bool IsHasDiscountSuit = false;

            // One printed row per bill line, in grid order.
            for (int i = 0; i < bii.Length; i++)
            {
                PrintItemInfo pii8 = new PrintItemInfo();

                pii8.Align = PrintItemInfo.Aligns.左对齐;
                pii8.PrintFont = new System.Drawing.Font("Arial", 8, System.Drawing.FontStyle.Regular);
                // The item name is passed through Utils.CutString with 0 and 16, then followed by
                // the usage and the line total as currency.
                pii8.PrintString = Utils.CutString(bii[i].ItemName, 0, 16) + "  " + bii[i].UsageAmt + "  " + bii[i].TotalFee.ToString("C", GBL_NFI);

                list.Add(pii8);

                // Types 1 and 2 both switch on the count-package section, just as they share the
                // count sums elsewhere.
                if (bii[i].ConsumeType == 1 || bii[i].ConsumeType == 2)
                {
                    IsHasCountSuit = true;
                }

                if (bii[i].ConsumeType == 3)
                {
                    IsHasDiscountSuit = true;
                }
            }

            //计次套餐扣除情况

            if (IsHasCountSuit)
            {
                // The count-package summary repeats the per-package grouping used for the message,
                // one receipt line per package.
                string[] cs = GetCountSuitSmsInfoForPrint();

                for (int i = 0; i < cs.Length; i++)
                {
                    PrintItemInfo pii91 = new PrintItemInfo();

                    pii91.Align = PrintItemInfo.Aligns.左对齐;
                    pii91.PrintFont = new System.Drawing.Font("Arial", 8, System.Drawing.FontStyle.Regular);
                    pii91.PrintString = cs[i];

                    list.Add(pii91);
                }
            }

            //折扣套餐扣除情况
            if (IsHasDiscountSuit)
            {
                // The discount-package summary, one receipt line per package name with its total
                // deducted.
                string[] cs = GetDiscountSmsInfoForPrint();

                for (int i = 0; i < cs.Length; i++)
                {
                    PrintItemInfo pii92 = new PrintItemInfo();

                    pii92.Align = PrintItemInfo.Aligns.左对齐;
                    pii92.PrintFont = new System.Drawing.Font("Arial", 8, System.Drawing.FontStyle.Regular);
                    pii92.PrintString = cs[i];

                    list.Add(pii92);
                }
            }

            // The typed array is what the header and footer helpers take and return.
            PrintItemInfo[] pri = (PrintItemInfo[])list.ToArray(typeof(PrintItemInfo));

            {//读出打印机型号等信息

                // The configuration is read from SoftConfig.ConfigInfo; the Home key handler uses
                // a fresh sc.GetItem call instead.
                SoftConfigInfo sci1 = SoftConfig.ConfigInfo;
                // The receipt lines are wrapped in a header and footer from the software
                // configuration; the operator name goes into the footer call.
                pri = SoftConfig.AppendPrintFooter(SoftConfig.AppentPrintHeader(pri, sci1), sci1, GBL_OperatorName);

            }

            // The returned array includes the configured header and footer around the receipt
            // body.
            return pri;
        }

        /// <summary>
        /// Builds one "name扣除[amount]，" segment per discount package, summing lines that share a
        /// package name. Hashtable order is unspecified, so the order of packages can vary. An
        /// empty result suppresses the discount-package message.
        /// </summary>
        private string GetDiscountSmsInfo()
        {
            // The table maps each package name to a running decimal total, so lines on same-named
            // packages are merged.
            System.Collections.Hashtable ht = new System.Collections.Hashtable();

            MemberDiscountSuit m = new MemberDiscountSuit();

            // All lines are scanned again, reading each member discount package fresh.
            for (int i = 0; i < bii.Length; i++)
            {
                if (bii[i].ConsumeType == 3)
                {
                    // This local mi is a discount package record. It hides the member field of the
                    // same name inside this loop.
                    MemberDiscountSuitInfo mi = m.GetItem(bii[i].SuitRefererID);

                    if (mi.BillCode != null && mi.BillCode != "")
                    {
                        if (ht.ContainsKey(mi.SuitName))
                        {
                            // Two lines of 30 and 20 on one package give 50.
                            ht[mi.SuitName]=bii[i].TotalFee + (decimal)ht[mi.SuitName];
                        }
                        else
                        {
                            ht.Add(mi.SuitName, bii[i].TotalFee);
                        }
                    }
                }
            }

            string info = "";

            foreach (System.Collections.DictionaryEntry de in ht)
            {
                // Each package adds a segment ending in a full-width comma, so the string always
                // ends with one when it is not empty.
                info = info + de.Key.ToString() + "扣除[" + ((decimal)de.Value).ToString("C", GBL_NFI) + "]，";
            }

            return info;
        }

        /// <summary>
        /// Same grouping as GetDiscountSmsInfo, but one array entry per package with no trailing
        /// separator, for receipt lines.
        /// </summary>
        private string[] GetDiscountSmsInfoForPrint()
        {
            System.Collections.Hashtable ht = new System.Collections.Hashtable();

            MemberDiscountSuit m = new MemberDiscountSuit();

            for (int i = 0; i < bii.Length; i++)
            {
                if (bii[i].ConsumeType == 3)
                {
                    MemberDiscountSuitInfo mi = m.GetItem(bii[i].SuitRefererID);

                    if (mi.BillCode != null && mi.BillCode != "")
                    {
                        if (ht.ContainsKey(mi.SuitName))
                        {
                            ht[mi.SuitName] = bii[i].TotalFee + (decimal)ht[mi.SuitName];
                        }
                        else
                        {
                            ht.Add(mi.SuitName, bii[i].TotalFee);
                        }
                    }
                }
            }

            // The array holds one entry per distinct package name, so it is empty when no package
            // record was found.
            string[] info = new string[ht.Count];
            int info_index = 0;

            foreach (System.Collections.DictionaryEntry de in ht)
            {
                // Same text as the message version, but without the trailing comma, because each
                // entry becomes its own receipt line.
                info[info_index] = de.Key.ToString() + "扣除[" + ((decimal)de.Value).ToString("C", GBL_NFI) + "]";
                info_index = info_index + 1;
            }

            return info;
        }

        /// <summary>
        /// Sums uses rather than money for count packages of types 1 and 2. Two lines of one use
        /// each on the same package name give 2.
        /// </summary>
        private string GetCountSuitSmsInfo()
        {
            // The table maps each count-package name to the total uses across matching lines.
            System.Collections.Hashtable ht = new System.Collections.Hashtable();

            MemberCountSuit m = new MemberCountSuit();

            for (int i = 0; i < bii.Length; i++)
            {
                // Types 1 and 2 are grouped together, in line with the other count-package sums.
                if (bii[i].ConsumeType == 1 || bii[i].ConsumeType == 2)
                {
                    // This local mi is a count package record, not the member.
                    MemberCountSuitInfo mi = m.GetItem(bii[i].SuitRefererID);

                    if (mi.BillCode != null && mi.BillCode != "")
                    {
                        if (ht.ContainsKey(mi.SuitName))
                        {
                            ht[mi.SuitName] = bii[i].UsageAmt + (decimal)ht[mi.SuitName];
                        }
                        else
                        {
                            ht.Add(mi.SuitName, bii[i].UsageAmt);
                        }
                    }
                }
            }

            string info = "";

            foreach (System.Collections.DictionaryEntry de in ht)
            {
                // Uses are written with the decimal's own ToString, followed by the count suffix.
                info = info + de.Key.ToString() + "扣除[" + de.Value.ToString() + "]次，";
            }

            return info;
        }

        /// <summary>
        /// Receipt version of GetCountSuitSmsInfo: one entry per count package with its total uses,
        /// no trailing separator, in the table's enumeration order.
        /// </summary>
        private string[] GetCountSuitSmsInfoForPrint()
        {
            System.Collections.Hashtable ht = new System.Collections.Hashtable();

            MemberCountSuit m = new MemberCountSuit();

            for (int i = 0; i < bii.Length; i++)
            {
                if (bii[i].ConsumeType == 1 || bii[i].ConsumeType == 2)
                {
                    MemberCountSuitInfo mi = m.GetItem(bii[i].SuitRefererID);

                    if (mi.BillCode != null && mi.BillCode != "")
                    {
                        if (ht.ContainsKey(mi.SuitName))
                        {
                            ht[mi.SuitName] = bii[i].UsageAmt + (decimal)ht[mi.SuitName];
                        }
                        else
                        {
                            ht.Add(mi.SuitName, bii[i].UsageAmt);
                        }
                    }
                }
            }

            // Sized to the number of distinct package names found.
            string[] info = new string[ht.Count];
            int info_index = 0;

            foreach (System.Collections.DictionaryEntry de in ht)
            {
                // Each entry gives the package name and its uses without a trailing comma.
                info[info_index] = de.Key.ToString() + "扣除[" + de.Value.ToString() + "]次";
                info_index = info_index + 1;
            }

            return info;
        }

        /// <summary>
        /// Lists at most the first three item names, each followed by a full-width comma, and
        /// appends "等。" when there are more. Five lines give "A，B，C，等。".
        /// </summary>
        private string GetConsumeItems()
        {
            // The item names are taken in grid order, so the first three lines of the bill are the
            // ones listed.
            string items = "";

            for (int i = 0; i < bii.Length; i++)
            {
                // Lines past the third are not named; only the closing text below hints at them.
                if (i < 3)
                {
                    items = items + bii[i].ItemName + "，";
                }
            }

            // Exactly three lines give "A，B，C，" with no closing text.
            if (bii.Length > 3)
            {
                items = items + "等。";
            }

            return items;
        }

        /// <summary>
        /// Splits a paid amount in proportion to performance. PaidFee 300, TypePerfor 40 and
        /// TotalPerfor 100 give 120. A zero or negative total returns 0 instead of dividing.
        /// </summary>
        private decimal GetTypePerforAmt(decimal PaidFee, decimal TypePerfor, decimal TotalPerfor)
        {
            // Guards the division. A bill with no staffed rows gives every share as 0.
            if (TotalPerfor <= 0)
            {
                return 0;
            }

            // The ratio is worked out first and the result is not rounded. PaidFee 100 with 1 of 3
            // gives 33.33… to decimal precision.
            return PaidFee * (TypePerfor / TotalPerfor);
        }

        /// <summary>
        /// Rows without a StaffID are left out of the total, just as the service loop skips them
        /// when writing commission lines.
        /// </summary>
        private decimal SumPerforTotal(BillProjectServerInfo[] bpsi, BillProductSellInfo[] btsi)
        {
            decimal Tp = 0;

            // Service rows and product rows are added into one total, the denominator for every
            // staff share.
            for (int i = 0; i < bpsi.Length; i++)
            {
                if (bpsi[i].StaffID != null && bpsi[i].StaffID != "")
                {
                    Tp = Tp + bpsi[i].PerforAmt;
                }
            }

            // Product rows are tested for both null and empty here.
            for (int i = 0; i < btsi.Length; i++)
            {
                if (btsi[i].StaffID != null && btsi[i].StaffID != "")
                {
                    Tp = Tp + btsi[i].PerforAmt;
                }
            }

            return Tp;
        }

        /// <summary>
        /// Points this bill earns. Each line earns from the enabled score policy, the item's own
        /// rate, or subject to a package's permission. The birthday policy total replaces that sum
        /// when it is higher.
        /// </summary>
        private int SumConsumeScore()
        {
            // Earning returns 0 before any lookup when the checkbox is cleared, for a bill without
            // a member, or for a bill with no lines.
            if (!this.chkCanScore.Checked)
            {
                // With the earning box cleared the bill earns nothing, and ConsumeScore equals
                // minus any points spent.
                return 0;
            }

            if (this.mi == null || mi.MemberName == null || mi.MemberName == "")
            {
                return 0;
            }

            if (bii == null || bii.Length <= 0)
            {
                return 0;
            }

            // Points from the normal rules. A birthday total may replace it at the end.
            decimal normalScore = 0;

            // The lookups are created once and reused for every line.
            PloyScore ps = new PloyScore();
            Project pj = new Project();
            Product pr = new Product();
            PloyBirth pb = new PloyBirth();

            MemberCountSuit mcs = new MemberCountSuit();
            MemberDiscountSuit mds = new MemberDiscountSuit();
            CountSuit cs = new CountSuit();
            DiscountSuit ds = new DiscountSuit();

            // Each line is scored on its own, by item type and then by consume type.
            for (int i = 0; i < bii.Length; i++)
            {
                if (bii[i].ItemType == 0)//项目
                {
                    if (bii[i].ConsumeType == 0)//单次消费项目
                    {
                        // The enabled score policy is read again for each single-consumption line.
                        PloyScoreInfo psi = ps.GetEnabledItem();

                        if (psi.PloyName != null && psi.PloyName != "")
                        {//收费策略优先，
                            // The policy hour comes from the bill's InputTime, so a bill entered
                            // at 9:40 is tested as hour 9.
                            int curHour = bmi.InputTime.Hour;
                            // Records whether the policy rate was applied, so the item's own rate
                            // is not added a second time.
                            bool hasDisposed = false;

                            // EffectHours lists hours each wrapped in colons, so 9 o'clock is
                            // searched as ":9:". The hour comes from the bill's InputTime, not
                            // from the time of checkout.
                            if (psi.EffectHours.IndexOf(":" + curHour.ToString() + ":") > -1)
                            {//在策略时段内
                                // The policy covers a project when ProjectProperty is "all" or
                                // contains "itemId:". A covered line earns TotalFee × the policy's
                                // ScoreScale instead of the item's own rate; 100 × 2 gives 200
                                // points.
                                if (psi.ProjectProperty == "all" || psi.ProjectProperty.IndexOf(bii[i].ItemID + ":") > -1)
                                {
                                    // A covered line in the policy hours earns TotalFee times the
                                    // policy's ScoreScale.
                                    normalScore = normalScore + bii[i].TotalFee * psi.ScoreScale;
                                    hasDisposed = true;
                                }
                            }

                            // Outside the policy hours, or for an item the policy does not list,
                            // the item's own ScoreScale applies.
                            if (!hasDisposed)
                            {
                                // The project definition supplies its own ScoreScale. A missing
                                // project, seen as an empty ProjectName, earns nothing.
                                ProjectInfo pi = pj.GetItem(bii[i].ItemID);

                                if (pi.ProjectName != null && pi.ProjectName != "")
                                {
                                    normalScore = normalScore + bii[i].TotalFee * pi.ScoreScale;
                                }
                            }
                        }
                        else
                        {
                            // With no enabled policy the project's own rate applies: TotalFee 80
                            // at ScoreScale 1 gives 80.
                            ProjectInfo pi = pj.GetItem(bii[i].ItemID);

                            if (pi.ProjectName != null && pi.ProjectName != "")
                            {
                                normalScore = normalScore + bii[i].TotalFee * pi.ScoreScale;
                            }
                        }
                    }

                    // Count-package lines earn only when the package definition has IsCanScore ==
                    // 1. If the member's package record or its definition is not found, the line
                    // earns at the item's own rate.
                    if (bii[i].ConsumeType == 1 || bii[i].ConsumeType == 2)//计次套餐内
                    {
                        // The member's count package is looked up through the line's
                        // SuitRefererID.
                        MemberCountSuitInfo mci = mcs.GetItem(bii[i].SuitRefererID);

                        if (mci.BillCode != null && mci.BillCode != "")
                        {
                            // The package definition is found through the member package's SuitID.
                            CountSuitInfo csi = cs.GetItem(mci.SuitID);

                            if (csi.SuitName != null && csi.SuitName!="")
                            {
                                // An IsCanScore of any value other than 1 makes the line earn
                                // nothing.
                                if (csi.IsCanScore == 1)
                                {
                                    ProjectInfo pi = pj.GetItem(bii[i].ItemID);

                                    if (pi.ProjectName != null && pi.ProjectName != "")
                                    {
                                        normalScore = normalScore + bii[i].TotalFee * pi.ScoreScale;
                                    }
                                }
                            }
                            else
                            {
                                ProjectInfo pi = pj.GetItem(bii[i].ItemID);

                                if (pi.ProjectName != null && pi.ProjectName != "")
                                {
                                    normalScore = normalScore + bii[i].TotalFee * pi.ScoreScale;
                                }
                            }
                        }
                        else
                        {
                            ProjectInfo pi = pj.GetItem(bii[i].ItemID);

                            if (pi.ProjectName != null && pi.ProjectName != "")
                            {
                                normalScore = normalScore + bii[i].TotalFee * pi.ScoreScale;
                            }
                        }
                    }

                    // Discount-package project lines follow the same permission rule as
                    // count-package lines.
                    if (bii[i].ConsumeType == 3)//折扣套餐内
                    {
                        MemberDiscountSuitInfo mdi = mds.GetItem(bii[i].SuitRefererID);

                        if (mdi.BillCode != null && mdi.BillCode != "")
                        {
                            // The discount package definition carries its own IsCanScore flag.
                            DiscountSuitInfo di = ds.GetItem(mdi.SuitID);

                            if (di.SuitName != null && di.SuitName!="")
                            {
                                if (di.IsCanScore == 1)
                                {
                                    ProjectInfo pi = pj.GetItem(bii[i].ItemID);

                                    if (pi.ProjectName != null && pi.ProjectName != "")
                                    {
                                        normalScore = normalScore + bii[i].TotalFee * pi.ScoreScale;
                                    }
                                }
                            }
                            else
                            {
                                ProjectInfo pi = pj.GetItem(bii[i].ItemID);

                                if (pi.ProjectName != null && pi.ProjectName != "")
                                {
                                    normalScore = normalScore + bii[i].TotalFee * pi.ScoreScale;
                                }
                            }
                        }
                        else
                        {
                            ProjectInfo pi = pj.GetItem(bii[i].ItemID);

                            if (pi.ProjectName != null && pi.ProjectName != "")
                            {
                                normalScore = normalScore + bii[i].TotalFee * pi.ScoreScale;
                            }
                        }
                    }
                }
                else//产品
                {
                    // Product lines earn only for ConsumeType 0 and 3; product lines of types 1
                    // and 2 earn nothing here.
                    if (bii[i].ConsumeType == 0)//单次消费产品
                    {
                        // Single-consumption products use the same policy, reading ProductProperty
                        // instead of ProjectProperty.
                        PloyScoreInfo psi = ps.GetEnabledItem();

                        if (psi.PloyName != null && psi.PloyName != "")
                        {//收费策略优先，
                            // The same InputTime hour test as for projects.
                            int curHour = bmi.InputTime.Hour;
                            bool hasDisposed = false;

                            if (psi.EffectHours.IndexOf(":" + curHour.ToString() + ":") > -1)
                            {
                                //在策略时段内
                                if (psi.ProductProperty == "all" || psi.ProductProperty.IndexOf(bii[i].ItemID + ":") > -1)
                                {
                                    // A covered product earns TotalFee times the policy
                                    // ScoreScale.
                                    normalScore = normalScore + bii[i].TotalFee * psi.ScoreScale;
                                    hasDisposed = true;
                                }
                            }

                            if (!hasDisposed)
                            {
                                // Outside the policy hours or lists, the product's own ScoreScale
                                // applies, looked up by ItemID.
                                ProductInfo pi = pr.GetItem(bii[i].ItemID);

                                if (pi.ProductName != null && pi.ProductName != "")
                                {
                                    normalScore = normalScore + bii[i].TotalFee * pi.ScoreScale;
                                }
                            }
                        }
                        else
                        {
                            ProductInfo pi = pr.GetItem(bii[i].ItemID);

                            if (pi.ProductName != null && pi.ProductName != "")
                            {
                                normalScore = normalScore + bii[i].TotalFee * pi.ScoreScale;
                            }
                        }
                    }

                    // Discount-package product lines follow the IsCanScore rule of their package
                    // definition.
                    if (bii[i].ConsumeType == 3)//折扣套餐内
                    {
                        MemberDiscountSuitInfo mdi = mds.GetItem(bii[i].SuitRefererID);

                        if (mdi.BillCode != null && mdi.BillCode != "")
                        {
                            DiscountSuitInfo di = ds.GetItem(mdi.SuitID);

                            if (di.SuitName != null && di.SuitName!="")
                            {
                                if (di.IsCanScore == 1)
                                {
                                    ProductInfo pi = pr.GetItem(bii[i].ItemID);

                                    if (pi.ProductName != null && pi.ProductName != "")
                                    {
                                        normalScore = normalScore + bii[i].TotalFee * pi.ScoreScale;
                                    }
                                }
                            }
                            else
                            {
                                ProductInfo pi = pr.GetItem(bii[i].ItemID);

                                if (pi.ProductName != null && pi.ProductName != "")
                                {
                                    normalScore = normalScore + bii[i].TotalFee * pi.ScoreScale;
                                }
                            }
                        }
                        else
                        {
                            ProductInfo pi = pr.GetItem(bii[i].ItemID);

                            if (pi.ProductName != null && pi.ProductName != "")
                            {
                                normalScore = normalScore + bii[i].TotalFee * pi.ScoreScale;
                            }
                        }
                    }
                }
            }

            //生日赠送积分
            decimal ployScore = 0;

            // One enabled birthday policy is read. An empty PloyName means none is enabled, and
            // ployScore stays 0.
            PloyBirthInfo pbi = pb.GetEnabledItem();

            // The member test is repeated here, although earning has already returned 0 for bills
            // without a member.
            if (pbi.PloyName != null && pbi.PloyName != "" && this.mi != null && mi.MemberName != null && mi.MemberName != "")
            {
                // The bill's InputTime is the reference date for birthday matching, not today.
                DateTime dt = bmi.InputTime;

                // Each line is checked against the birthday policy, apart from the normal scoring
                // above.
                for (int i = 0; i < bii.Length; i++)
                {
                    if (bii[i].ItemType == 0)//项目
                    {
                        // IsBirthMonth == 1 matches the whole birth month. Otherwise the birth day
                        // must fall within Interval days of the bill date.
                        if (pbi.IsBirthMonth == 1)
                        {
                            //仅仅限定月
                            if (mi.BirthType == "Lunar")
                            {
                                // Lunar birthdays are compared with the Chinese calendar month of
                                // the bill date through FuncUtility.ChineseDate.
                                FuncUtility.ChineseDate cd = new ChineseDate(dt.Year, dt.Month, dt.Day, null);

                                // Coverage is a substring search for ItemID in ProjectProperty, or
                                // the exact value "all".
                                if (mi.BirthMonth == cd.ChineseMonth && (pbi.ProjectProperty.IndexOf(bii[i].ItemID) > -1 || pbi.ProjectProperty == "all"))
                                {
                                    ProjectInfo pi = pj.GetItem(bii[i].ItemID);

                                    if (pi.ProjectName != null && pi.ProjectName != "")
                                    {
                                        ployScore = ployScore + bii[i].TotalFee * pbi.ScoreScale;
                                    }
                                }
                            }
                            else
                            {
                                // Gregorian birthdays are compared with the bill's calendar month.
                                if (mi.BirthMonth == dt.Month && (pbi.ProjectProperty.IndexOf(bii[i].ItemID) > -1 || pbi.ProjectProperty == "all"))
                                {
                                    ProjectInfo pi = pj.GetItem(bii[i].ItemID);

                                    if (pi.ProjectName != null && pi.ProjectName != "")
                                    {
                                        ployScore = ployScore + bii[i].TotalFee * pbi.ScoreScale;
                                    }
                                }
                            }
                        }
                        else
                        {
                            //限定月日
                            int dayInterval = pbi.Interval;

                            // Lunar month-day tokens for the window around the bill date.
                            string str = "";
                            // Gregorian month-day tokens for the same window.
                            string strs = "";

                            // Builds a window of 2 × Interval + 1 days around the bill date as
                            // ":month-day:" tokens, lunar in str and Gregorian in strs. Interval 1
                            // on 10 March puts ":3-9::3-10::3-11:" into strs.
                            for (int j = -dayInterval; j <= dayInterval; j++)
                            {
                                DateTime d = dt.AddDays(j);
                                // Each day of the window is converted to its lunar month and day
                                // as well.
                                FuncUtility.ChineseDate cd = new ChineseDate(d.Year, d.Month, d.Day, null);

                                str = str + ":" + cd.ChineseMonth + "-" + cd.ChineseDay + ":";
                                strs = strs + ":" + d.Month + "-" + d.Day + ":";
                            }

                            // The member's BirthType picks which token list is searched.
                            if (mi.BirthType == "Lunar")
                            {
                                FuncUtility.ChineseDate cd = new ChineseDate(dt.Year, dt.Month, dt.Day, null);

                                // The birth month and day are wrapped in the same colons as the
                                // tokens, so 3-1 matches ":3-1:" and not ":3-10:".
                                if (str.IndexOf(":" + mi.BirthMonth + "-" + mi.BirthDay + ":") > -1
                                    && (pbi.ProjectProperty.IndexOf(bii[i].ItemID) > -1 || pbi.ProjectProperty == "all"))
                                {
                                    ProjectInfo pi = pj.GetItem(bii[i].ItemID);

                                    if (pi.ProjectName != null && pi.ProjectName != "")
                                    {
                                        ployScore = ployScore + bii[i].TotalFee * pbi.ScoreScale;
                                    }
                                }
                            }
                            else
                            {
                                // Gregorian match, for example a birthday of 3-10 with Interval 1
                                // matches bills dated 9 to 11 March.
                                if (strs.IndexOf(":" + mi.BirthMonth + "-" + mi.BirthDay + ":") > -1
                                    && (pbi.ProjectProperty.IndexOf(bii[i].ItemID) > -1 || pbi.ProjectProperty == "all"))
                                {
                                    ProjectInfo pi = pj.GetItem(bii[i].ItemID);

                                    if (pi.ProjectName != null && pi.ProjectName != "")
                                    {
                                        ployScore = ployScore + bii[i].TotalFee * pbi.ScoreScale;
                                    }
                                }
                            }
                        }
                    }
                    else
                    {
                        // Products follow the same birthday rules, checked against
                        // ProductProperty.
                        if (pbi.IsBirthMonth == 1)
                        {
                            //仅仅限定月
                            if (mi.BirthType == "Lunar")
                            {
                                FuncUtility.ChineseDate cd = new ChineseDate(dt.Year, dt.Month, dt.Day, null);

                                // Lunar month match for products, with the same substring coverage
                                // test as for projects.
                                if (mi.BirthMonth == cd.ChineseMonth && (pbi.ProductProperty.IndexOf(bii[i].ItemID) > -1 || pbi.ProductProperty == "all"))
                                {
                                    ProductInfo pi = pr.GetItem(bii[i].ItemID);

                                    if (pi.ProductName != null && pi.ProductName != "")
                                    {
                                        ployScore = ployScore + bii[i].TotalFee * pbi.ScoreScale;
                                    }
                                }
                            }
                            else
                            {
                                if (mi.BirthMonth == dt.Month && (pbi.ProductProperty.IndexOf(bii[i].ItemID) > -1 || pbi.ProductProperty == "all"))
                                {
                                    ProductInfo pi = pr.GetItem(bii[i].ItemID);

                                    if (pi.ProductName != null && pi.ProductName != "")
                                    {
                                        ployScore = ployScore + bii[i].TotalFee * pbi.ScoreScale;
                                    }
                                }
                            }
                        }
                        else
                        {
                            //限定月日
                            int dayInterval = pbi.Interval;

                            string str = "";
                            string strs = "";

                            // The same window of 2 × Interval + 1 days as for projects.
                            for (int j = -dayInterval; j <= dayInterval; j++)
                            {
                                DateTime d = dt.AddDays(j);
                                FuncUtility.ChineseDate cd = new ChineseDate(d.Year, d.Month, d.Day, null);

                                str = str + ":" + cd.ChineseMonth + "-" + cd.ChineseDay + ":";
                                strs = strs + ":" + d.Month + "-" + d.Day + ":";
                            }

                            if (mi.BirthType == "Lunar")
                            {
                                FuncUtility.ChineseDate cd = new ChineseDate(dt.Year, dt.Month, dt.Day, null);

                                if (str.IndexOf(":" + mi.BirthMonth + "-" + mi.BirthDay + ":") > -1
                                    && (pbi.ProductProperty.IndexOf(bii[i].ItemID) > -1 || pbi.ProductProperty == "all"))
                                {
                                    ProductInfo pi = pr.GetItem(bii[i].ItemID);

                                    if (pi.ProductName != null && pi.ProductName != "")
                                    {
                                        ployScore = ployScore + bii[i].TotalFee * pbi.ScoreScale;
                                    }
                                }
                            }
                            else
                            {
                                // In this Gregorian product case the date test and the coverage
                                // test are nested, with the same result as the combined test
                                // above.
                                if (strs.IndexOf(":" + mi.BirthMonth + "-" + mi.BirthDay + ":") > -1)
                                {
                                    if (pbi.ProductProperty.IndexOf(bii[i].ItemID) > -1 || pbi.ProductProperty == "all")
                                    {
                                        ProductInfo pi = pr.GetItem(bii[i].ItemID);

                                        if (pi.ProductName != null && pi.ProductName != "")
                                        {
                                            ployScore = ployScore + bii[i].TotalFee * pbi.ScoreScale;
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }

            // Birthday points replace normal points only when they are larger; the two are never
            // added. Normal 30 and birthday 50 give 50.
            if (ployScore > normalScore)
            {
                // Normal 30 and birthday 50 give 50. Normal 60 and birthday 50 keep 60.
                normalScore = ployScore;
            }

            // Convert.ToInt32 on a decimal rounds to the nearest integer with ties to even, so
            // 12.5 points becomes 12 and 13.5 becomes 14.
            return Convert.ToInt32(normalScore);
        }

        /// <summary>
        /// KeyPreview is on, so F5 and Home reach the form from any control. F5 runs the checkout
        /// handler; Home opens the cash drawer on the configured printer, if one is set.
        /// </summary>
        private void FrmBillCheckOut_KeyDown(object sender, KeyEventArgs e)
        {
            // F5 runs the whole checkout, and the IsCheckOuting test stops a second run while one
            // is in progress.
            if (e.KeyCode == Keys.F5)
            {
                // Null sender and arguments are passed; the checkout handler does not read them.
                btnCheckOut_Click(null, null);
            }
            else if (e.KeyCode == Keys.Home)
            {
                // The configuration is read fresh on each Home press.
                SoftConfig sc = new SoftConfig();
                SoftConfigInfo sci = sc.GetItem();

                // With no printer name configured, Home does nothing.
                if (sci.PrinterName != null && sci.PrinterName != "")
                {
                    //钱箱
                    FuncUtility.CashDrawer.Open(sci.PrinterName);
                }
            }
        }

        private void chkCouponPay_CheckedChanged(object sender, EventArgs e)
        {
            // Voucher box, enabled and focused while its checkbox is ticked.
            if (this.chkCouponPay.Checked)
            {
                this.txtCouponPay.Enabled = true;
                this.txtCouponPay.Focus();
            }
            else
            {
                this.txtCouponPay.Enabled = false;
                // Clearing the vouchers resets the box and redraws paid and change through its
                // TextChanged.
                this.txtCouponPay.Text = "0.0000";
            }
        }

        private void chkScorePay_CheckedChanged(object sender, EventArgs e)
        {
            // The points box is enabled only through this checkbox, which BindInfo enables only
            // for a member grade with ConvertRate above zero.
            if (this.chkScorePay.Checked)
            {
                this.txtScorePay.Enabled = true;
                this.txtScorePay.Focus();
            }
            else
            {
                this.txtScorePay.Enabled = false;
                // Clearing resets the points box. Its handler then shows 0 points used and redraws
                // the totals.
                this.txtScorePay.Text = "0.0000";
            }
        }

        /// <summary>
        /// Points needed = ScorePay × ConvertRate, rounded. If that exceeds the member's points,
        /// the amount is cut to BalanceScore ÷ ConvertRate, so 800 points at rate 100 allow 8.
        /// </summary>
        private void txtScorePay_TextChanged(object sender, EventArgs e)
        {
            // Points needed for the typed amount, shown in the points-used label.
            int scoreP = 0;
            // The typed amount, before any points or due cap.
            decimal curF = Utils.GetDecimal(this.txtScorePay.Text);

            // The points cap needs a loaded grade, a loaded member and a positive rate; otherwise
            // only the due caps below run.
            if (mgi != null && this.mi != null && mi.MemberName != null && mi.MemberName != "" && mgi.ConvertRate > 0)
            {
                // 12.50 typed at rate 100 needs 1250 points.
                scoreP = Convert.ToInt32(Utils.RoundDecimal((curF * mgi.ConvertRate), 0));
                this.lblScoreDeduct.Text = scoreP.ToString() + "分";

                //如果输入积分抵扣高于可用积分 则自动调整积分抵扣金额
                if (scoreP > mi.BalanceScore)
                {
                    // The amount is cut to what the points allow. Setting the text runs this
                    // handler again with the reduced value.
                    this.txtScorePay.Text = ((decimal)mi.BalanceScore / mgi.ConvertRate).ToString();
                }
            }

            // The other boxes are summed by name, leaving the points box out.
            decimal OtherPaid = SumOtherPaid("txtScorePay");

            // The box is then zeroed when the other methods already cover the bill, and capped at
            // what is still due.
            if (OtherPaid >= ShouldPay)
            {
                // Points cannot add to a bill that is already covered, so the box is reset.
                this.txtScorePay.Text = "0.0000";
            }
            else if (OtherPaid + Utils.GetDecimal(this.txtScorePay.Text) > ShouldPay)
            {
                // Strictly above the due amount triggers the cut: 100 due, 70 paid and 50 typed in
                // points gives 30.
                this.txtScorePay.Text = Utils.RoundDecimal((ShouldPay - OtherPaid), 4).ToString();
            }

            // The labels are redrawn last, after any points or due cap.
            UpdateTruePayAndBackFee();
        }
    }
}
