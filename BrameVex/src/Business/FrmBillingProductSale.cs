/*
 * Runs a product-sale bill at the till. A scanned or picked product code is priced by
 * ScanProductNo and GetDeductProductFee, then ProductAdd merges it into dgvItemList and SumInfo
 * refreshes the totals. Every change to a line goes through dgvItemList_CellEndEdit, which
 * recomputes the row and the commission rows in LCL_bpsi that belong to that product. The fields
 * MemberID, BillType, GBL_GID, CurrentBillID and LCL_bpsi make up the bill being worked on.
 * btnSaveBill_Click writes the bill, its item rows and its commission rows in one transaction, and
 * btnCheckOut_Click saves first and then hands CurrentBillID to the checkout dialog.
 * FrmBillingProductSale_Load is called again after each of these to reset or reload the form.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using ControlLibs;
using ControlLibs.DataGridViewEx;
using System.IO;

using Entity;
using DataProcess;
using FuncUtility;

namespace BrameVex.Business
{
    public partial class FrmBillingProductSale : BaseForm
    {
        /// <summary>
        /// Member the bill is priced for. An empty string means a walk-in customer;
        /// GetDeductProductFee then skips the birthday, product and grade discounts.
        /// </summary>
        private string MemberID = "";
        /// <summary>
        /// Stored bill id of the bill last loaded or saved. Reprint reads this bill, and checkout
        /// passes it to the checkout dialog, so it has to be set by btnSaveBill_Click before
        /// checkout opens.
        /// </summary>
        private string CurrentBillID = "";
        /// <summary>
        /// Brand and bill holder passed in by the caller. Its BillID is overwritten when a bill is
        /// opened, taken from suspended bills or reloaded after checkout, and
        /// FrmBillingProductSale_Load decides from it whether to start a new bill or load a stored
        /// one.
        /// </summary>
        private BrandInfo bi;
        /// <summary>
        /// 0 = new unsaved bill, 1 = stored bill with Status 0, 2 = stored bill with any other
        /// Status. Save, checkout, delete and scanning all refuse or are disabled when the value is
        /// 2.
        /// </summary>
        private int BillType;
        /// <summary>
        /// Editing text box of the cell currently being edited in dgvItemList. It is kept so that
        /// CellsItem_KeyPress can filter the keys typed into it.
        /// </summary>
        DataGridViewTextBoxEditingControl CellEditItem;
        /// <summary>
        /// Set to true by btnCheckOut_Click so the save it triggers shows no success message and
        /// does not reset the form; the checkout dialog still needs the saved bill on screen.
        /// FrmBillingProductSale_Load sets it back to false.
        /// </summary>
        private bool CheckOutDirect = false;
        /// <summary>
        /// Staff commission rows for every product on the bill, held in memory until save. Rows
        /// with an empty GID are added on save and the others are updated; dgvStaff only shows the
        /// rows that match the selected product.
        /// </summary>
        BillProductSellInfo[] LCL_bpsi;
        /// <summary>
        /// Loaded from the operator's rights in FrmBillingProductSale_Load. When false, the
        /// Discount and DeductPrice cells are read-only and the discount and price hotkeys do
        /// nothing.
        /// </summary>
        private Boolean DiscountChangePower = true;
        /// <summary>
        /// Style for lines whose discounted unit price is zero or less, such as the gift lines
        /// added through btnPresentConfirm_Click.
        /// </summary>
        DataGridViewCellStyle AlertCellStyle = new DataGridViewCellStyle();

        /// <summary>
        /// Only stores the inputs and builds the alert style. Loading data waits for the Load
        /// event, which needs the controls created by InitializeComponent.
        /// </summary>
        public FrmBillingProductSale(BrandInfo _bi, string _MemberID)
        {
            InitializeComponent();
            bi = _bi;
            MemberID = _MemberID;

            // Red bold text, and red selection with white text, so a zero-price line stays easy to
            // see even when it is the selected row.
            AlertCellStyle.ForeColor = System.Drawing.Color.Red;
            AlertCellStyle.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 12, System.Drawing.FontStyle.Bold);
            AlertCellStyle.SelectionBackColor = System.Drawing.Color.Red;
            AlertCellStyle.SelectionForeColor = System.Drawing.Color.White;
        }

        /// <summary>
        /// Serves as the form's Load handler and also as the reset and reload routine for new,
        /// open, suspended-bill and post-checkout flows; those callers set bi.BillID, GBL_GID and
        /// MemberID before calling it. With an empty bi.BillID it starts a new bill with BillType
        /// 0. Otherwise it loads the stored bill's items and commission rows, and it closes the
        /// form if the bill is missing or contains non-product items.
        /// </summary>
        private void FrmBillingProductSale_Load(object sender, EventArgs e)
        {
            // Clears the checkout flag left by btnCheckOut_Click, so later saves show their
            // message and reset the form again.
            CheckOutDirect = false;
            txtScan.Focus();

            // Fills the depot list first, because ScanProductNo and btnSaveBill_Click both cast
            // cboDepot.SelectedItem to ProductDepotInfo.
            BindDepot();
            // A fresh serial bill code is generated even when a stored bill is about to be loaded.
            // The loading branch below then replaces it with the stored code.
            txtBillCode.Text = Utils.CreateSNNumber("KD-" + GBL_SoftAccount.ID);
            dtpBillDate.Value = DateTime.Now;

            // A member id given by the caller, or taken from an opened bill, must still resolve to
            // a member with a name. If it does not, the form closes before any bill data is
            // loaded.
            if (MemberID != "")
            {
                DataProcess.Member mm = new DataProcess.Member();
                MemberInfo memberInfo = mm.GetItem(MemberID);
                if (memberInfo.MemberName == null || memberInfo.MemberName == "")
                {
                    BaseProcess.Msg("会员已经不存在");
                    this.Close();
                    return;
                }
                lblMemberName.Text = memberInfo.MemberName;
                lblMemberCardNo.Text = memberInfo.CardNumber;
                lblMemberScore.Text = memberInfo.BalanceScore.ToString();
            }

            // For a new bill the member labels are reset only when there is no member, so the
            // labels filled just above stay in place.
            if (bi.BillID == "")
            {
                if (MemberID == "")
                {
                    lblMemberName.Text = "非会员";
                    lblMemberCardNo.Text = "非会员";
                    lblMemberScore.Text = "非会员";
                }
                BillType = 0;
            }
            else
            {
                // Makes the later save update this bill (the GBL_GID branch) rather than insert a
                // new one.
                GBL_GID = bi.BillID;
                CurrentBillID = bi.BillID;
                BillMain bm = new BillMain();
                BillItem bt = new BillItem();
                BillProductSell cps = new BillProductSell();
                Product p = new Product();
                BillMainInfo bmi = bm.GetItem(bi.BillID);
                if (bmi.BillCode == null || bmi.BillCode == "")
                {
                    BaseProcess.Msg("业务单已经不存在");
                    this.Close();
                    return;
                }
                // The stored commission rows become the working list; edits, deletions and saves
                // change this array from here on.
                LCL_bpsi = cps.GetList(bmi.GID);
                // Status 0 means the bill can still be edited, so it loads as BillType 1. Any
                // other status gives BillType 2 and the read-only layout below.
                if (bmi.Status == 0)
                {
                    BillType = 1;
                }
                else
                {
                    BillType = 2;
                }
                txtBillCode.Text = bmi.BillCode;
                dtpBillDate.Value = bmi.InputTime;
                BillItemInfo[] biis = bt.GetList(bi.BillID);
                int PsCount = 0;
                // Clears the grid before rebuilding it. Without this, ProductAdd would merge the
                // stored lines into lines left over from the previous bill.
                dgvItemList.Rows.Clear();

                for (int i = 0; i < biis.Length; i++)
                {
                    // ItemType 0 rows are not product lines. They are only counted here, and any
                    // count above zero rejects the whole bill.
                    if (biis[i].ItemType == 0)
                    {
                        PsCount = PsCount + 1;
                    }
                    else
                    {
                        // A line whose product no longer resolves to a named product is left out
                        // of the grid, and so it is also missing from the next save.
                        ProductInfo pi = p.GetItem(biis[i].ItemID);
                        if (pi.ProductName != null && pi.ProductName != "")
                        {
                            ProductAdd(biis[i], pi);
                        }
                    }
                }
                // The check runs after the loop, so lines may already be in the grid when the form
                // closes.
                if (PsCount > 0)
                {
                    BaseProcess.Msg("当前业务单为综合业务单，不能在商品销售开单模式下进行，请切换模式");
                    this.Close();
                    return;
                }
            }

            // Bills of type 0 and 1 can be edited and checked out; type 2 can only be reprinted.
            if (BillType == 0 || BillType == 1)
            {
                btnPrintAgain.Enabled = false;
                btnDeleteBill.Enabled = true;
                txtScan.Enabled = true;
                btnCheckOut.Enabled = true;
                btnSearchProduct.Enabled = true;
                btnSaveBill.Enabled = true;
            }
            else
            {
                btnPrintAgain.Enabled = true;
                btnDeleteBill.Enabled = false;
                txtScan.Enabled = false;
                btnCheckOut.Enabled = false;
                btnSearchProduct.Enabled = false;
                btnSaveBill.Enabled = false;
            }

            // Loads the extra input grid for this container, together with the values stored for
            // this bill when there is one.
            LoadPlugIns(bi.BillID);
            // Applies the column visibility from the check boxes, whose state may be restored
            // before Load, because CheckedChanged alone would miss the starting value.
            dgvItemList.Columns["Discount"].Visible = !chkHiddenDiscount.Checked;
            dgvItemList.Columns["SalePrice"].Visible = !chkHiddenUnitPrice.Checked;

            // The edit right is checked again on every reload, so a change of operator rights
            // takes effect when a new bill is started.
            Operator operatorProcess = new Operator();
            DiscountChangePower = operatorProcess.IsHasDiscountChangePower(GBL_OperatorName, BaseProcess.SoftAccountID);
            dgvItemList.Columns["Discount"].ReadOnly = !DiscountChangePower;
            dgvItemList.Columns["DeductPrice"].ReadOnly = !DiscountChangePower;
        }

        /// <summary>
        /// Adds a priced line to the grid or merges it into an existing one. A row matches when it
        /// has the same product code and its discounted price is on the same side of zero as the
        /// new line, so a free gift line never merges with a paid line of the same product. When
        /// several rows match, the last one wins. A merge adds the quantity and recomputes the
        /// total, e.g. a row with 2 at 17 plus a scanned 1 becomes 3 at 17 with total 51.
        /// </summary>
        private void ProductAdd(BillItemInfo bii, ProductInfo pi)
        {
            bool ProductExist = false;
            int MaxRowIndex = 0;
            if (dgvItemList.Rows.Count > 0)
            {
                for (int i = 0; i < dgvItemList.Rows.Count; i++)
                {
                    // Reads DeductPrice with ToString on the cell value, so every row must carry a
                    // non-null DeductPrice; all rows are added with one.
                    decimal DeductPriceWill = Utils.GetDecimal(dgvItemList.Rows[i].Cells["DeductPrice"].Value.ToString());

                    if (dgvItemList.Rows[i].Cells["ProductCode"].Value.ToString() == pi.ProductCode)
                    {
                        // Both prices above zero, or both at or below zero. This keeps charged
                        // lines and zero-price lines apart.
                        if (bii.DeductFee > 0 && DeductPriceWill > 0 || bii.DeductFee <= 0 && DeductPriceWill <= 0)
                        {
                            ProductExist = true;
                            MaxRowIndex = i;
                        }
                    }

                }
            }
            // The arguments follow the dgvItemList column order: GID, code, name, type, spec,
            // color, original price, discount, discounted price, quantity, unit, total and product
            // id.
            if (ProductExist == false)
            {
                //增加新消费项目
                dgvItemList.Rows.Add(bii.GID, pi.ProductCode, pi.ProductName, pi.TypeName, pi.ProductSpec, pi.ProductColor,
                    bii.OrignFee, bii.Discount, bii.DeductFee, bii.UsageAmt, pi.UnitName, bii.TotalFee, pi.GID);
                // Zero or negative discounted price marks the new row with the red alert style.
                if (bii.DeductFee <= 0)
                {
                    dgvItemList.Rows[dgvItemList.Rows.Count - 1].DefaultCellStyle = AlertCellStyle;
                }
            }
            else
            {
                //商品数量加上本项数量，并重新计算总金额
                dgvItemList.Rows[MaxRowIndex].Cells["UnitAmt"].Value = Utils.GetDecimal(dgvItemList.Rows[MaxRowIndex].Cells["UnitAmt"].Value.ToString()) + bii.UsageAmt;
                // The merged row keeps its own DeductPrice, so the merged quantity is charged at
                // the price already in the row, not at the new line's price.
                decimal UnitAmt = Utils.GetDecimal(dgvItemList.Rows[MaxRowIndex].Cells["UnitAmt"].Value.ToString());
                decimal DeductPrice = Utils.GetDecimal(dgvItemList.Rows[MaxRowIndex].Cells["DeductPrice"].Value.ToString());
                decimal TotalPrice = Utils.RoundDecimal(UnitAmt * DeductPrice, 4);

                dgvItemList.Rows[MaxRowIndex].Cells["TotalPrice"].Value = TotalPrice;
            }

            //计算总价
            dgvItemList.Rows[dgvItemList.Rows.Count - 1].Cells["ProductCode"].Selected = true;
            SumInfo();
        }

        /// <summary>
        /// Totals every row into the three labels at the bottom right. It is called after each add,
        /// edit, delete and reset, so the labels follow the grid.
        /// </summary>
        private void SumInfo()
        {
            decimal UnitAmt = 0;
            decimal OrigPrice = 0;
            decimal SalePrice = 0;
            if (dgvItemList.Rows != null)
            {
                if (dgvItemList.Rows.Count > 0)
                {
                    for (int i = 0; i < dgvItemList.Rows.Count; i++)
                    {
                        decimal ua = Utils.GetDecimal(dgvItemList.Rows[i].Cells["UnitAmt"].Value.ToString());
                        // Original value is the undiscounted price times quantity. Gift rows count
                        // here even though their total is 0, e.g. a free item priced 20 adds 20 to
                        // the original price and nothing to the sale price.
                        OrigPrice = OrigPrice + Utils.GetDecimal(dgvItemList.Rows[i].Cells["SalePrice"].Value.ToString()) * ua;
                        SalePrice = SalePrice + Utils.GetDecimal(dgvItemList.Rows[i].Cells["TotalPrice"].Value.ToString());
                        UnitAmt = UnitAmt + ua;
                    }
                }
            }
            // Prices are shown with one decimal, e.g. 51 shows as "51.0". The quantity is shown
            // unformatted.
            lblSalePrice.Text = SalePrice.ToString("0.0");
            lblOrignPrice.Text = OrigPrice.ToString("0.0");
            lblAmt.Text = UnitAmt.ToString();
        }

        /// <summary>
        /// KeyPreview is on in the designer, so these shortcuts work while focus is in the scan box
        /// or the grid. Each key calls the same handler as its button, or one of the Change*
        /// dialogs for the selected line.
        /// </summary>
        private void FrmBillingProductSale_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.F4:
                    //条码输入框
                    txtScan.Text = "";
                    txtScan.Focus();
                    break;
                case Keys.Insert:
                    //选择会员
                    btnFindMember_Click(null, null);
                    break;
                case Keys.F12:
                    //会员卡输入框
                    txtCardPush.Focus();
                    break;
                case Keys.F5:
                    btnCheckOut_Click(null, null);
                    break;
                // The numeric-keypad divide key checks out like F5 and then empties the scan box.
                case Keys.Divide:
                    btnCheckOut_Click(null, null);
                    txtScan.Text = "";
                    break;
                // Numeric keypad minus and F7 both change the unit price. Like the discount keys,
                // they do nothing without DiscountChangePower.
                case Keys.Subtract:
                    if (!DiscountChangePower)
                    {
                        break;
                    }
                    ChangeUnitPrice();
                    break;
                case Keys.Add:
                    ChangeAmt();
                    break;
                case Keys.Multiply:
                    //折扣
                    if (!DiscountChangePower)
                    {
                        break;
                    }
                    // With Ctrl held the new discount goes to every line; without it, only to the
                    // selected line.
                    if (e.Modifiers.CompareTo(Keys.Control) == 0)
                    {
                        ChangeDiscountBatch();
                    }
                    else
                    {
                        ChangeDiscount();
                    }
                    break;
                case Keys.Home:
                    OpenCashBox();
                    break;
                case Keys.End:
                    dgvItemList.Focus();
                    break;
                case Keys.F6:
                    //折扣
                    if (!DiscountChangePower)
                    {
                        break;
                    }
                    if (e.Modifiers.CompareTo(Keys.Control) == 0)
                    {
                        ChangeDiscountBatch();
                    }
                    else
                    {
                        ChangeDiscount();
                    }
                    break;
                case Keys.F7:
                    //单价
                    if (!DiscountChangePower)
                    {
                        break;
                    }
                    ChangeUnitPrice();
                    break;
                case Keys.F8:
                    //数量
                    ChangeAmt();
                    break;
                case Keys.F1:
                    //清除会员
                    btnClearMember_Click(null, null);
                    break;
                case Keys.F9:
                    btnNewBill_Click(null, null);
                    break;
                case Keys.F10:
                    btnOpenBill_Click(null, null);
                    break;
                case Keys.F2:
                    btnSaveBill_Click(null, null);
                    break;
                case Keys.F3:
                    btnGetBill_Click(null, null);
                    break;
                // Delete removes the selected line. btnDeleteBill_Click repeats the BillType check
                // on its own.
                case Keys.Delete:
                    if (BillType != 2)
                    {
                        btnDeleteBill_Click(null, null);
                    }
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Asks for a new discounted unit price for the selected line. Setting a cell Value in code
        /// does not raise CellEndEdit, so the handler is called by hand; it then works out the
        /// discount and total from the new price and refreshes commissions and sums.
        /// </summary>
        private void ChangeUnitPrice()
        {
            if (dgvItemList.CurrentRow != null)
            {
                decimal OrignAmt = Utils.RoundDecimal(Utils.GetDecimal(dgvItemList.CurrentRow.Cells["DeductPrice"].Value.ToString()), 2);

                BrameVex.CommForms.FrmNumberChange frmNumberChange = new BrameVex.CommForms.FrmNumberChange(2, OrignAmt, "修改单价");
                if (frmNumberChange.ShowDialog(this) == DialogResult.OK)
                {
                    dgvItemList.CurrentRow.Cells["DeductPrice"].Value = frmNumberChange.Result;
                    DataGridViewCellEventArgs ee = new DataGridViewCellEventArgs(dgvItemList.CurrentRow.Cells["DeductPrice"].ColumnIndex, dgvItemList.CurrentRow.Index);
                    dgvItemList_CellEndEdit(null, ee);
                }
            }
            txtScan.Text = "";
        }

        /// <summary>
        /// Same flow as ChangeUnitPrice for the Discount cell. CellEndEdit derives the discounted
        /// price and total from the original price, e.g. 20 × 0.85 = 17.
        /// </summary>
        private void ChangeDiscount()
        {
            if (dgvItemList.CurrentRow != null)
            {
                decimal OrignAmt = Utils.RoundDecimal(Utils.GetDecimal(dgvItemList.CurrentRow.Cells["Discount"].Value.ToString()), 2);

                BrameVex.CommForms.FrmNumberChange frmNumberChange = new BrameVex.CommForms.FrmNumberChange(2, OrignAmt, "修改折扣");
                if (frmNumberChange.ShowDialog(this) == DialogResult.OK)
                {
                    dgvItemList.CurrentRow.Cells["Discount"].Value = frmNumberChange.Result;
                    DataGridViewCellEventArgs ee = new DataGridViewCellEventArgs(dgvItemList.CurrentRow.Cells["Discount"].ColumnIndex, dgvItemList.CurrentRow.Index);
                    dgvItemList_CellEndEdit(null, ee);
                }
            }
            txtScan.Text = "";
        }

        /// <summary>
        /// Applies one discount to every line after a confirmation. The starting value in the
        /// dialog is the selected line's discount.
        /// </summary>
        private void ChangeDiscountBatch()
        {
            if (dgvItemList.CurrentRow != null)
            {
                if (BaseProcess.Confirm("注意！当前操作为批量修改折扣"))
                {
                    decimal OrignAmt = Utils.RoundDecimal(Utils.GetDecimal(dgvItemList.CurrentRow.Cells["Discount"].Value.ToString()), 2);

                    BrameVex.CommForms.FrmNumberChange frmNumberChange = new BrameVex.CommForms.FrmNumberChange(2, OrignAmt, "批量修改折扣");
                    if (frmNumberChange.ShowDialog(this) == DialogResult.OK)
                    {
                        for (int i = 0; i < dgvItemList.Rows.Count; i++)
                        {
                            // Moves the current cell to row i so that CurrentRow refers to that
                            // row. Each move also raises SelectionChanged, which refills dgvStaff,
                            // and the loop ends with the last row selected.
                            dgvItemList.CurrentCell = dgvItemList.Rows[i].Cells["ProductCode"];
                            dgvItemList.CurrentRow.Cells["Discount"].Value = frmNumberChange.Result;
                            DataGridViewCellEventArgs ee = new DataGridViewCellEventArgs(dgvItemList.CurrentRow.Cells["Discount"].ColumnIndex, dgvItemList.CurrentRow.Index);
                            dgvItemList_CellEndEdit(null, ee);
                        }
                    }
                    txtScan.Text = "";
                }
            }
        }

        /// <summary>
        /// Asks for a new quantity for the selected line. CellEndEdit then recomputes the total,
        /// and turns a quantity of "0" into 1.
        /// </summary>
        private void ChangeAmt()
        {
            if (dgvItemList.CurrentRow != null)
            {
                decimal Amt = Utils.RoundDecimal(Utils.GetDecimal(dgvItemList.CurrentRow.Cells["UnitAmt"].Value.ToString()), 2);
                BrameVex.CommForms.FrmNumberChange frmNumberChange = new BrameVex.CommForms.FrmNumberChange(2, Amt, "修改数量");
                if (frmNumberChange.ShowDialog(this) == DialogResult.OK)
                {
                    dgvItemList.CurrentRow.Cells["UnitAmt"].Value = frmNumberChange.Result;
                    DataGridViewCellEventArgs ee = new DataGridViewCellEventArgs(dgvItemList.CurrentRow.Cells["UnitAmt"].ColumnIndex, dgvItemList.CurrentRow.Index);
                    dgvItemList_CellEndEdit(null, ee);
                }
            }
            txtScan.Text = "";
        }

        /// <summary>
        /// Opens the cash drawer through the printer set in the software configuration. Nothing
        /// happens when no printer name is set.
        /// </summary>
        private void OpenCashBox()
        {
            SoftConfig soft = new SoftConfig();
            SoftConfigInfo sci = soft.GetItem();
            if (sci.PrinterName != "" && sci.PrinterName != null)
            {
                CashDrawer.Open(sci.PrinterName);
            }
        }

        /// <summary>
        /// Turns a scanned code into a priced bill line. A shelf code carries a product code and a
        /// price; a plain code is the product code itself. An unknown code only returns focus to
        /// the scan box with no message.
        /// </summary>
        private void ScanProductNo(string ProductCode)
        {
            Product pp = new Product();

            //是商品码还是货架码
            string PCode = ProductCode;
            // When BarCode recognises a shelf code, the product code and the shelf price are read
            // out of it.
            bool ShelfCode = BarCode.IsShopCode(ProductCode);
            decimal ShelfUsePrice = 0;
            if (ShelfCode == true)
            {
                //检索到货架码
                PCode = BarCode.GetCode(ProductCode);
                ShelfUsePrice = BarCode.GetPrice(ProductCode);
            }

            ProductInfo pi = pp.GetItemByProductCode(PCode);
            if (pi.ProductName == null || pi.ProductName == "")
            {
                txtScan.Focus();
                return;
            }

            //期初余额限制判断

            if (BaseProcess.IsSaleNeedBalance)
            {
                // The stock check uses the depot currently chosen in cboDepot, which BindDepot
                // fills.
                ProductDepotInfo pdi = (ProductDepotInfo)cboDepot.SelectedItem;
                if (!IsProductEnough(pdi.GID, pi))
                {
                    BaseProcess.Msg("商品【" + pi.ProductName + "】在【" + pdi.DepotName + "】仓库中库存不足");
                    txtScan.Text = "";
                    txtScan.Focus();
                    return;
                }
            }


            // An empty GID marks the line as new, so the save adds it instead of updating it.
            BillItemInfo bii = new BillItemInfo();
            bii.GID = "";
            bii.ConsumeType = 0;
            bii.ItemID = pi.GID;
            bii.ItemName = pi.ProductName;
            // Each scanned line gets a fresh tag value from Utils.GID.
            bii.ItemTag = Utils.GID;
            bii.ItemType = 1;
            bii.SuitRefererID = "";
            // A plain product code sells one unit at the product's sale price, minus the best
            // discount that applies.
            if (ShelfCode == false)
            {
                bii.OrignFee = pi.SalePrice;
                bii.UsageAmt = 1;
                bii.DeductFee = GetDeductProductFee(MemberID, pi.GID, pi.SalePrice);
            }
            else
            {
                //货架码
                if (ShelfUsePrice > 0)
                {
                    // A shelf price is read as a line value and turned into a quantity at the
                    // product's unit price. For example, shelf price 15 at unit price 10 gives
                    // quantity 1.5, and the discounted price is worked out from 15.
                    bii.OrignFee = ShelfUsePrice;
                    bii.UsageAmt = pi.SalePrice > 0 ? Utils.RoundDecimal(ShelfUsePrice / pi.SalePrice, 4) : 1;
                    bii.DeductFee = GetDeductProductFee(MemberID, pi.GID, ShelfUsePrice);
                }
                else
                {
                    // A shelf code with no usable price gives a zero-price line, so ProductAdd
                    // marks it red.
                    bii.OrignFee = pi.SalePrice;
                    bii.UsageAmt = 1;
                    bii.DeductFee = 0;
                }
            }
            // Discount is the ratio of discounted to original price, e.g. 17 / 20 = 0.85. With no
            // original price it defaults to 1.
            if (bii.OrignFee > 0)
            {
                bii.Discount = Utils.RoundDecimal(bii.DeductFee / bii.OrignFee, 4);
            }
            else
            {
                bii.Discount = 1;
            }
            // Line total is the discounted price times quantity, rounded to 4 places. For the
            // shelf example without discounts: 15 × 1.5 = 22.5.
            bii.TotalFee = Utils.RoundDecimal(bii.DeductFee * bii.UsageAmt, 4);
            ProductAdd(bii, pi);
            txtScan.Focus();
        }

        /// <summary>
        /// 根据不同折扣方式返回优惠折扣后的商品价格
        /// </summary>
        /// <param name="MemberID"></param>
        /// <param name="ProductID"></param>
        /// <param name="OrignFee"></param>
        /// <returns></returns>
        private decimal GetDeductProductFee(string MemberID, string ProductID, decimal OrignFee)
        {
            // Works out four candidate prices, from the birthday plan, the product discount for
            // the member's grade, the grade discount and the timed promotion, and returns the
            // lowest. Each candidate starts at OrignFee, so a rule that does not apply cannot
            // raise the price. In every rule a factor above 1 is used as the price itself, and a
            // factor of 1 or less is multiplied into OrignFee.
            decimal SalePriceByBirth = OrignFee;
            decimal SalePriceByAuth = OrignFee;
            decimal SalePriceByPloy = OrignFee;
            decimal SalePriceByGrade = OrignFee;
            bool HasBirthPlan = false;

            // A free item stays free and no lookup is done.
            if (OrignFee == 0)
            {
                return 0;
            }
            MemberInfo mInfo = null;
            DataProcess.Member member = new DataProcess.Member();
            // A member id that no longer resolves produces a message and a price of 0 for this
            // line.
            if (MemberID != "")
            {
                mInfo = member.GetItem(MemberID);
                if (mInfo.MemberName == null || mInfo.MemberName == "")
                {
                    BaseProcess.Msg("检索到会员数据不存在，本单无效，请删除！");
                    return 0;
                }
            }
            
            //生日计划
            //如果会员存在
            if (MemberID != "")
            {
                // The birthday plan only applies when there is a member and an enabled plan with a
                // name.
                PloyBirth ployBirth = new PloyBirth();
                PloyBirthInfo pbi = ployBirth.GetEnabledItem();
                if (pbi.PloyName != null && pbi.PloyName != "")
                {
                    // Birthdays are compared with the bill date on screen, not the clock, while
                    // the promotion further down uses the current clock hour.
                    DateTime Now = dtpBillDate.Value;
                    // IsBirthMonth 1 matches on the birth month alone: for a lunar birthday
                    // against today's lunar month, otherwise against the calendar month.
                    if (pbi.IsBirthMonth == 1)
                    {
                        if (mInfo.BirthType == "Lunar")
                        {
                            ChineseDate cd = new ChineseDate(Now.Year, Now.Month, Now.Day, null);
                            if (mInfo.BirthMonth == cd.ChineseMonth && (pbi.ProductProperty.IndexOf(ProductID) > -1 || pbi.ProductProperty == "all"))
                            {
                                // A birthday factor above 1 is used as the price itself, e.g. a
                                // value of 50 makes the item cost 50 whatever its original price;
                                // 0.8 on 100 gives 80.
                                if (pbi.ProductDiscount > 1)
                                {
                                    SalePriceByBirth = pbi.ProductDiscount;
                                }
                                else
                                {
                                    SalePriceByBirth = OrignFee * pbi.ProductDiscount;
                                }
                            }
                        }
                        else
                        {
                            if (mInfo.BirthMonth == Now.Month && (pbi.ProductProperty.IndexOf(ProductID) > -1 || pbi.ProductProperty == "all"))
                            {
                                if (pbi.ProductDiscount > 1)
                                {
                                    SalePriceByBirth = pbi.ProductDiscount;
                                }
                                else
                                {
                                    SalePriceByBirth = OrignFee * pbi.ProductDiscount;
                                }
                            }
                        }
                    }
                    else
                    {
                        // Otherwise the birthday must fall within Interval days of the bill date.
                        // Every date in the window is written as ":month-day:" in both the lunar
                        // and the calendar form, and the member's birthday is searched for in the
                        // matching string.
                        int Interval = pbi.Interval;
                        string cm = "";
                        string sm = "";
                        // Example: Interval 2 and a bill date of March 10 give
                        // ":3-8::3-9::3-10::3-11::3-12:" in sm, so a calendar birthday of 3-11
                        // matches.
                        for (int i = -Interval; i <= Interval; i++)
                        {
                            DateTime dt = Now.AddDays(i);
                            ChineseDate cd = new ChineseDate(dt.Year, dt.Month, dt.Day, null);
                            cm = cm + ":" + cd.ChineseMonth + "-" + cd.ChineseDay + ":";
                            sm = sm + ":" + dt.Month + "-" + dt.Day + ":";
                        }
                        if (mInfo.BirthType == "Lunar")
                        {
                            ChineseDate cd = new ChineseDate(Now.Year, Now.Month, Now.Day, null);
                            // The colons around the key keep "1-1" from matching inside "11-12".
                            if (cm.IndexOf(":" + mInfo.BirthMonth + "-" + mInfo.BirthDay + ":") > -1)
                            {
                                if (pbi.ProductProperty.IndexOf(ProductID) > -1 || pbi.ProductProperty == "all")
                                {
                                    if (pbi.ProductDiscount > 1)
                                    {
                                        SalePriceByBirth = pbi.ProductDiscount;
                                    }
                                    else
                                    {
                                        SalePriceByBirth = OrignFee * pbi.ProductDiscount;
                                    }
                                }
                            }
                        }
                        else
                        {
                            if (sm.IndexOf(":" + mInfo.BirthMonth + "-" + mInfo.BirthDay + ":") > -1)
                            {
                                if (pbi.ProductProperty.IndexOf(ProductID) > -1 || pbi.ProductProperty == "all")
                                {
                                    if (pbi.ProductDiscount > 1)
                                    {
                                        SalePriceByBirth = pbi.ProductDiscount;
                                    }
                                    else
                                    {
                                        SalePriceByBirth = OrignFee * pbi.ProductDiscount;
                                    }
                                }
                            }

                        }
                    }
                }
            }

            // A grade product-discount entry for this product takes precedence; the general grade
            // discount is only checked when there is no such entry.
            if (MemberID != "")
            {
                ProductDiscount pd = new ProductDiscount();
                // The entry is looked up by product and the member's grade, and counts as found
                // when it has a grade name.
                ProductDiscountInfo pdi = pd.GetItem(ProductID, mInfo.GradeID);
                //商品折扣服务
                if (pdi.GradeName != null && pdi.GradeName != "")
                {
                    HasBirthPlan = true;
                    if (pdi.Scale > 1)
                    {
                        SalePriceByAuth = pdi.Scale;
                    }
                    else
                    {
                        SalePriceByAuth = OrignFee * pdi.Scale;
                    }
                }
                else
                {
                    //没有找到服务则按等级判断
                    MemberGrade mg = new MemberGrade();
                    // The general grade rule uses NonDiscountProduct: "all" excludes every
                    // product, an empty string excludes none, and otherwise the string lists
                    // excluded ids as "id:".
                    MemberGradeInfo mgi = mg.GetItem(mInfo.GradeID);
                    if (mgi.GradeName != null && mgi.GradeName != "")
                    {
                        // An excluded product keeps its original price under the grade rule;
                        // another rule can still lower it.
                        if (mgi.NonDiscountProduct == "all")
                        {
                            SalePriceByGrade = OrignFee;
                        }
                        else if (mgi.NonDiscountProduct == "")
                        {
                            if (mgi.ProductDiscount > 1)
                            {
                                SalePriceByGrade = mgi.ProductDiscount;
                            }
                            else
                            {
                                SalePriceByGrade = OrignFee * mgi.ProductDiscount;
                            }
                        }
                        else if (mgi.NonDiscountProduct.IndexOf(ProductID + ":") > -1)
                        {
                            SalePriceByGrade = OrignFee;
                        }
                        else
                        {
                            if (mgi.ProductDiscount > 1)
                            {
                                SalePriceByGrade = mgi.ProductDiscount;
                            }
                            else
                            {
                                SalePriceByGrade = OrignFee * mgi.ProductDiscount;
                            }
                        }
                    }
                }
            }

            //促销活动
            PloyDiscount ployDis = new PloyDiscount();
            // The enabled promotion applies to members and walk-in customers alike.
            PloyDiscountInfo pdis = ployDis.GetEnabledItem();
            if (pdis.PloyName != null && pdis.PloyName != "")
            {
                // The hour list is kept as ":hour:" tokens. For example, at 14:30 the token ":14:"
                // has to be in EffectHours.
                string HourString = DateTime.Now.Hour.ToString();
                // Outside the listed hours the promotion price stays at OrignFee.
                if (pdis.EffectHours.IndexOf(":" + HourString + ":") > -1)
                {
                    // ProductProperty "all" covers every product; otherwise the product must be
                    // listed as "id:".
                    if (pdis.ProductProperty == "all")
                    {
                        if (pdis.ProductDiscount > 1)
                        {
                            SalePriceByPloy = pdis.ProductDiscount;
                        }
                        else
                        {
                            SalePriceByPloy = OrignFee * pdis.ProductDiscount;
                        }
                    }
                    else
                    {
                        if (pdis.ProductProperty.IndexOf(ProductID + ":") > -1)
                        {
                            if (pdis.ProductDiscount > 1)
                            {
                                SalePriceByPloy = pdis.ProductDiscount;
                            }
                            else
                            {
                                SalePriceByPloy = OrignFee * pdis.ProductDiscount;
                            }
                        }
                    }
                }
            }

            // 取生日、商品折扣、等级、促销中最低的价格
            decimal TotalPayShould = Math.Min(Math.Min(SalePriceByBirth, SalePriceByAuth), Math.Min(SalePriceByPloy, SalePriceByGrade));
            // Example with OrignFee 100: grade 0.9 gives 90, promotion 0.85 gives 85, birthday
            // fixed 80 gives 80, so the result is 80.
            return TotalPayShould;
        }

        /// <summary>
        /// Enter in the masked card box looks up the member by card, switches the bill to that
        /// member and reprices the lines. On a miss the member is cleared, which also reprices the
        /// lines at non-member prices.
        /// </summary>
        private void txtCardPush_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                string CardNum = Utils.SafeString(txtCardPush.Text);
                if (CardNum == null || CardNum == "")
                {
                    return;
                }
                DataProcess.Member mi = new DataProcess.Member();
                // The typed card text is converted by Utils.GetHexCode before the lookup, so the
                // stored card codes must be in that converted form.
                string CardNumHex = Utils.GetHexCode(CardNum);

                MemberInfo memberInfo = mi.GetItemByCardCode(CardNumHex);

                if (memberInfo == null || memberInfo.MemberName == null || memberInfo.MemberName == "")
                {
                    txtCardPush.Focus();
                    BaseProcess.Msg("检索不到相应的会员");
                    btnClearMember_Click(null, null);
                    return;
                }
                lblMemberName.Text = memberInfo.MemberName;
                lblMemberCardNo.Text = memberInfo.CardNumber;
                lblMemberScore.Text = memberInfo.BalanceScore.ToString();
                // MemberID has to change before ReSumDeduct, because the repricing reads the
                // field.
                MemberID = memberInfo.GID;
                ReSumDeduct();
                txtCardPush.Text = "";
            }

        }

        /// <summary>
        /// Enter in the scan box adds the typed code as a line; an empty box is ignored.
        /// </summary>
        private void txtScan_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                string ProductCode = txtScan.Text;
                if (ProductCode == null || ProductCode == "")
                {
                    return;
                }
                // The box is emptied before the lookup, so it is ready for the next scan even when
                // the code is not found.
                txtScan.Text = "";
                ScanProductNo(ProductCode);
            }
        }

        /// <summary>
        /// Drops the current bill, member and commission rows and starts a new bill through
        /// FrmBillingProductSale_Load. Save, checkout and cancelled suspended-bill retrieval also
        /// use it.
        /// </summary>
        private void btnNewBill_Click(object sender, EventArgs e)
        {
            //新建单据
            GBL_GID = "";
            CurrentBillID = "";
            BillType = 0;
            bi.BillID = "";
            MemberID = "";
            LCL_bpsi = null;
            // Load sees the empty bi.BillID and takes the new-bill path: fresh bill code, current
            // date, BillType 0.
            FrmBillingProductSale_Load(null, null);
            // The grids are cleared after Load because the new-bill path of Load leaves the rows
            // of the previous bill in place.
            dgvItemList.Rows.Clear();
            dgvStaff.Rows.Clear();

            SumInfo();
        }

        /// <summary>
        /// Shows the extra input grid defined for this form's module container, if any, and fills
        /// it with the values saved for BillID. With no module defined the container is hidden.
        /// </summary>
        private void LoadPlugIns(string BillID)
        {
            PlugIns.Module mi = new PlugIns.Module();
            // Modules are matched by the container control's name.
            PlugIns.ModuleInfo moduleInfo = mi.GetItemByContainerName(pnlModuleProductSale.Name);
            if (moduleInfo.ModuleName != null && moduleInfo.ModuleName != "")
            {
                DataGridViewEx dgv = PlugIns.ModuleDraw.Draw(moduleInfo);
                dgv.Dock = DockStyle.Top;
                dgv.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
                // Removes any grid from an earlier load, so reloading does not stack grids.
                pnlModuleProductSale.Controls.Clear();
                this.pnlModuleProductSale.Controls.Add(dgv);
                pnlModuleProductSale.Visible = true;
                pnlModuleProductSale.Tag = moduleInfo.ModuleName;
                // The container takes the drawn grid's height, so the item grid under it keeps the
                // rest of the space.
                pnlModuleProductSale.Height = dgv.Height;
                if (BillID != "")
                {
                    PlugIns.ModuleData data = new PlugIns.ModuleData();
                    PlugIns.ModuleDataInfo mdi = data.GetItem(BillID);
                    // Stored values are only applied when they were saved under the same module
                    // name.
                    if (mdi.ModuleName == moduleInfo.ModuleName)
                    {
                        PlugIns.ModuleDraw.FillModuleData(dgv, mdi.ModuleData);
                    }
                }
            }
            else
            {
                pnlModuleProductSale.Visible = false;
            }
        }

        /// <summary>
        /// Opens any stored bill chosen in the bill list. The bill's member comes with it and Load
        /// sets the BillType from its status.
        /// </summary>
        private void btnOpenBill_Click(object sender, EventArgs e)
        {
            FrmProductSaleBill frmProductSaleBill = new FrmProductSaleBill();

            if (frmProductSaleBill.ShowDialog(this) == DialogResult.OK)
            {
                string BillID = frmProductSaleBill.BillID;

                BillMain bm = new BillMain();
                BillMainInfo bmi = bm.GetItem(BillID);

                if (bmi.BillCode != null && bmi.BillCode != "")
                {
                    GBL_GID = BillID;
                    bi.BillID = BillID;
                    CurrentBillID = BillID;
                    // The stored member replaces the current one before Load, so the member labels
                    // and later repricing use the bill's member.
                    MemberID = bmi.MemberID;
                    FrmBillingProductSale_Load(null, null);
                }
                else
                {
                    BaseProcess.Msg("单据已经不存在");
                }
            }
        }

        /// <summary>
        /// Prints the receipt again from a file saved on this computer at checkout, found through
        /// the bill code. A missing or unreadable file only produces a message.
        /// </summary>
        private void btnPrintAgain_Click(object sender, EventArgs e)
        {
            BillMain bm = new BillMain();
            BillMainInfo bmi = bm.GetItem(CurrentBillID);
            if (bmi.BillCode != null && bmi.BillCode != "")
            {
                // Path: PrintsFolder under the program folder, a subfolder named by the MD5 of the
                // first nine characters of the bill code (the whole code when it is shorter), and
                // a file named by the MD5 of the full code plus ".pt".
                string FileName = Utils.MD5(bmi.BillCode) + ".pt";
                string FileFold = "";
                if (bmi.BillCode.Length >= 9)
                {
                    FileFold = Utils.MD5(bmi.BillCode.Substring(0, 9));
                }
                else
                {
                    FileFold = Utils.MD5(bmi.BillCode);
                }
                string PrintsFolder = System.IO.Path.Combine(Application.StartupPath, @"PrintsFolder\" + FileFold);
                string PrintsFile = PrintsFolder + "\\" + FileName;

                if (System.IO.File.Exists(PrintsFile))
                {
                    FileStream fs = new FileStream(PrintsFile, FileMode.Open, FileAccess.Read);

                    byte[] myByte = new byte[fs.Length];

                    fs.Read(myByte, 0, myByte.Length);
                    fs.Dispose();
                    fs.Dispose();

                    try
                    {
                        // The file holds serialized PrintItemInfo entries, and they are shown
                        // again in the print dialog.
                        PrintItemInfo[] dd = (PrintItemInfo[])Utils.Deserialize(myByte);

                        BrameVex.CommForms.FrmPrint frm = new BrameVex.CommForms.FrmPrint(dd, DataProcess.GoodsPrint.PrintTail.Buttom, bmi.BillCode, true);
                        frm.ShowDialog();
                    }

                    catch
                    {
                        // Any failure while reading or showing the file gives the invalid-format
                        // message.
                        BaseProcess.Msg("打印文件不是有效的格式！");
                    }
                }
                else
                {
                    BaseProcess.Msg("打印文件不存在！可能原因：\r\n1：可能此业务单不是在本机结账的\r\n2：打印文件已被删除！");
                }
            }
        }

        /// <summary>
        /// Builds the bill header and item rows from the grid, writes them with the commission rows
        /// in one transaction, then saves the plug-in values. Unless CheckOutDirect is set, it
        /// reports the outcome and starts a new bill.
        /// </summary>
        private void btnSaveBill_Click(object sender, EventArgs e)
        {
            // A bill of type 2 cannot be saved again.
            if (BillType == 2)
            {
                return;
            }
            string BillCode = Utils.SafeString(txtBillCode.Text.Trim());
            decimal TotalFee = 0;
            decimal OrignFee = 0;
            if (BillCode == "")
            {
                BaseProcess.Msg("业务单号必须填写");
                txtBillCode.Focus();
                return;
            }

            Product pp = new Product();
            Staff staff = new Staff();
            ArrayList aItems = new ArrayList();
            ArrayList aSells = new ArrayList();

            if (dgvItemList.Rows != null)
            {
                if (dgvItemList.Rows.Count > 0)
                {
                    // Each grid row becomes an item; its GID cell decides later between adding and
                    // updating.
                    for (int i = 0; i < dgvItemList.Rows.Count; i++)
                    {
                        BillItemInfo bii = new BillItemInfo();

                        bii.GID = dgvItemList.Rows[i].Cells["GID"].Value.ToString();
                        bii.ItemType = 1;
                        string ProductCode = dgvItemList.Rows[i].Cells["ProductCode"].Value.ToString();
                        // The product id is looked up again by code, not taken from the hidden
                        // ProductID cell.
                        ProductInfo pii = pp.GetItemByProductCode(ProductCode);
                        bii.ItemID = pii.GID;
                        bii.ItemName = dgvItemList.Rows[i].Cells["vProductName"].Value.ToString();
                        bii.Discount = Utils.GetDecimal(dgvItemList.Rows[i].Cells["Discount"].Value.ToString());
                        bii.TotalFee = Utils.GetDecimal(dgvItemList.Rows[i].Cells["TotalPrice"].Value.ToString());
                        bii.DeductFee = Utils.GetDecimal(dgvItemList.Rows[i].Cells["DeductPrice"].Value.ToString());
                        bii.OrignFee = Utils.GetDecimal(dgvItemList.Rows[i].Cells["SalePrice"].Value.ToString());
                        bii.UsageAmt = Utils.GetDecimal(dgvItemList.Rows[i].Cells["UnitAmt"].Value.ToString());
                        bii.ConsumeType = 0;
                        bii.SuitRefererID = "";
                        bii.ItemTag = "";
                        // Totals are added before the filter below, so a row whose code no longer
                        // resolves still counts in the bill totals but is not saved as an item.
                        TotalFee = TotalFee + bii.TotalFee;
                        OrignFee = OrignFee + bii.OrignFee * bii.UsageAmt;
                        if (bii.ItemID != null && bii.ItemID != "")
                        {
                            aItems.Add(bii);
                        }
                    }
                }
            }

            BillItemInfo[] biis = (BillItemInfo[])aItems.ToArray(typeof(BillItemInfo));


            BillMainInfo bmi = new BillMainInfo();
            // Casts the selected depot; BindDepot is expected to have filled the list.
            bmi.DepotID = ((ProductDepotInfo)cboDepot.SelectedItem).GID;
            bmi.BrandID = bi.GID;
            bmi.MemberID = MemberID;
            bmi.MemberName = Utils.SafeString(lblMemberName.Text);
            bmi.CustNum = 1;
            bmi.OperatorID = GBL_OperatorID;
            bmi.OperatorName = GBL_OperatorName;
            bmi.BillCode = BillCode;
            bmi.OrigPrice = OrignFee;
            bmi.ProjectFee = 0;
            bmi.ProductFee = TotalFee;
            // The amount due is the sum of the line totals after discounts.
            bmi.ShouldPay = TotalFee;
            bmi.Gender = "女性";
            bmi.Remark = txtRemark.Text;
            bmi.InputTime = dtpBillDate.Value;

            BillMain billM = new BillMain();
            BillItem billI = new BillItem();
            BillProductSell cps = new BillProductSell();
            // An empty GBL_GID means the bill has not been stored: a new id is made and the header
            // is inserted. Otherwise the header is updated.
            if (GBL_GID == "")
            {
                bmi.GID = Utils.GID;
                CurrentBillID = bmi.GID;
                // The header, items and commission rows go in one transaction, so a failure in any
                // of them rolls back all three.
                BaseProcess.StartTrans();
                try
                {
                    if (billM.Add(bmi))
                    {
                        for (int i = 0; i < biis.Length; i++)
                        {
                            biis[i].BillID = bmi.GID;
                            // On a first save only rows without a GID are written; each gets a new
                            // id.
                            if (biis[i].GID == "")
                            {
                                biis[i].GID = Utils.GID;
                                billI.Add(biis[i]);
                            }
                        }
                        // Commission rows are tied to the bill id; rows without a GID are inserted
                        // and the others updated.
                        if (LCL_bpsi != null)
                        {
                            for (int i = 0; i < LCL_bpsi.Length; i++)
                            {
                                LCL_bpsi[i].BillID = bmi.GID;
                                if (LCL_bpsi[i].GID == "")
                                {
                                    LCL_bpsi[i].GID = Utils.GID;
                                    cps.Add(LCL_bpsi[i]);
                                }
                                else
                                {
                                    cps.Update(LCL_bpsi[i]);
                                }
                            }
                        }
                        // The plug-in values are saved after the commit, outside the transaction.
                        BaseProcess.CommitTrans();
                        SavePlugInsData(bmi.GID);
                        // During checkout the form stays on this bill so the checkout dialog can
                        // use CurrentBillID.
                        if (!CheckOutDirect)
                        {
                            BaseProcess.Msg("保存成功");
                            btnNewBill_Click(null, null);
                        }
                    }
                    else
                    {
                        // A false return from the header write counts as a failure, just like an
                        // exception.
                        BaseProcess.RollBackTrans();
                        BaseProcess.Msg("保存失败，数据已经回滚！");
                        if (!CheckOutDirect)
                        {
                            btnNewBill_Click(null, null);
                        }
                        return;
                    }
                }
                catch
                {
                    BaseProcess.RollBackTrans();
                    BaseProcess.Msg("保存失败，数据已经回滚！");
                    if (!CheckOutDirect)
                    {
                        btnNewBill_Click(null, null);
                    }
                    return;
                }
            }
            else
            {
                // Updates the stored bill; item rows with a GID are updated in place and new rows
                // are inserted.
                bmi.GID = GBL_GID;
                CurrentBillID = bmi.GID;
                BaseProcess.StartTrans();
                try
                {
                    if (billM.Update(bmi))
                    {
                        for (int i = 0; i < biis.Length; i++)
                        {
                            biis[i].BillID = bmi.GID;
                            if (biis[i].GID == "")
                            {
                                biis[i].GID = Utils.GID;
                                billI.Add(biis[i]);
                            }
                            else
                            {
                                billI.Update(biis[i]);
                            }
                        }
                        if (LCL_bpsi != null)
                        {
                            for (int i = 0; i < LCL_bpsi.Length; i++)
                            {
                                LCL_bpsi[i].BillID = bmi.GID;
                                if (LCL_bpsi[i].GID == "")
                                {
                                    LCL_bpsi[i].GID = Utils.GID;
                                    cps.Add(LCL_bpsi[i]);
                                }
                                else
                                {
                                    cps.Update(LCL_bpsi[i]);
                                }
                            }
                        }
                        BaseProcess.CommitTrans();
                        SavePlugInsData(bmi.GID);
                        if (!CheckOutDirect)
                        {
                            BaseProcess.Msg("保存成功");
                            btnNewBill_Click(null, null);
                        }
                    }
                    else
                    {
                        BaseProcess.RollBackTrans();
                        BaseProcess.Msg("保存失败，数据已经回滚！");
                        if (!CheckOutDirect)
                        {
                            btnNewBill_Click(null, null);
                        }
                        return;
                    }
                }
                catch
                {
                    BaseProcess.RollBackTrans();
                    BaseProcess.Msg("保存失败，数据已经回滚！");
                    if (!CheckOutDirect)
                    {
                        btnNewBill_Click(null, null);
                    }
                    return;
                }
            }
        }

        /// <summary>
        /// Stores the values in the plug-in grid for bill GID as one string, updating the record
        /// when it already exists. Each cell is written as "value@Column:Row" with "|" between
        /// cells, skipping the first column; e.g. one row "Height" and a column "Value" holding 170
        /// give "170@Value:Height".
        /// </summary>
        private void SavePlugInsData(string GID)
        {
            ControlLibs.DataGridViewEx.DataGridViewEx _dgv = null;
            foreach (Control c in pnlModuleProductSale.Controls)
            {
                if (c.GetType() == typeof(ControlLibs.DataGridViewEx.DataGridViewEx))
                {
                    _dgv = (ControlLibs.DataGridViewEx.DataGridViewEx)c;
                    string ModuleName = (string)_dgv.Tag;
                    PlugIns.Module module = new PlugIns.Module();
                    PlugIns.ModuleRowInfo[] list = module.GetRowInfo(ModuleName);
                    string ModuleData = "";

                    // One grid row is read for each row definition of the module, so the grid must
                    // have at least that many rows.
                    for (int i = 0; i < list.Length; i++)
                    {
                        for (int j = 1; j < _dgv.Columns.Count; j++)
                        {
                            string ColumnData = _dgv.Rows[i].Cells[j].Value == null ? "" : _dgv.Rows[i].Cells[j].Value.ToString();
                            ModuleData = ModuleData + ColumnData + "@" + _dgv.Columns[j].Name + ":" + list[i].RowName + "|";
                        }
                    }
                    // Removes the last separator so the string splits into cells only.
                    if (ModuleData.EndsWith("|"))
                    {
                        ModuleData = ModuleData.Substring(0, ModuleData.Length - 1);
                    }
                    PlugIns.ModuleDataInfo mdi = new PlugIns.ModuleDataInfo();

                    // The module name is the control name with a trailing "dgv" removed, e.g.
                    // "Sizedgv" becomes "Size".
                    if (_dgv.Name.EndsWith("dgv"))
                    {
                        mdi.ModuleName = _dgv.Name.Substring(0, _dgv.Name.Length - 3);
                    }
                    else
                    {
                        mdi.ModuleName = _dgv.Name;
                    }

                    mdi.ModuleKey = GID;
                    mdi.ModuleData = ModuleData;

                    PlugIns.ModuleData md = new PlugIns.ModuleData();
                    // One record per bill and module: existing ones are updated, others added.
                    if (md.IsExist(mdi.ModuleKey, mdi.ModuleName))
                    {
                        md.Update(mdi);
                    }
                    else
                    {
                        md.Add(mdi);
                    }

                }
            }
        }

        /// <summary>
        /// 按产品配置计算销售提成基数
        /// </summary>
        /// <param name="ProductID"></param>
        /// <param name="StaffID"></param>
        /// <param name="ConsumeType"></param>
        /// <returns></returns>
        private decimal CalculateProductDeductScale(string ProductID, string StaffID, string ConsumeType, string Gender,
                    string SuitRefererID, ref int IsNetCost)
        {
            // Looks up a staff member's commission for a product from the staff grade's product
            // commission entry. A missing staff member or entry gives 0 and leaves IsNetCost
            // unchanged. For a member sale of type "折扣套餐" with a suit id, the rate for that suit
            // in DiscountSuitDeduct overrides the default; all other cases use the entry's
            // DeductScale.
            decimal DeductScale = 0;
            Staff staff = new Staff();
            StaffInfo si = staff.GetItem(StaffID);
            // A staff id that does not resolve to a named staff member gives 0.
            if (si.StaffName == null || si.StaffName == "")
            {
                //没有查找到提成员工信息
                return 0;
            }

            //查找商品绩效
            ProductDeduct pd = new ProductDeduct();
            // Commission entries are looked up by the staff member's grade, not the staff member.
            ProductDeductInfo pdi = pd.GetItem(si.GradeID, ProductID);

            if (pdi.GID != null && pdi.GID != "")
            {
                //把绩效计算模式统一用服务计算模式
                if (MemberID != null && MemberID != "")
                {
                    // The only caller in this form passes "普通消费", which takes the default rate.
                    if (ConsumeType == "普通消费")
                    {
                        DeductScale = pdi.DeductScale;
                    }
                    if (ConsumeType == "折扣套餐")
                    {
                        //获取计算绩效项目名称
                        if (SuitRefererID != null && SuitRefererID != "")
                        {
                            MemberDiscountSuit mds = new MemberDiscountSuit();
                            MemberDiscountSuitInfo mdsi = mds.GetItem(SuitRefererID);
                            if (mdsi.GID != null && mdsi.GID != "")
                            {
                                // DiscountSuitDeduct holds "SuitID:rate" pairs separated by "|".
                                // Example: "S1:0.1|S2:0.2" with suit S2 gives 0.2. A pair that
                                // does not split into exactly two parts is ignored.
                                string[] y = (pdi.DiscountSuitDeduct).Split('|');
                                decimal DeductScaleServe = new decimal(-1);
                                for (int i = 0; i < y.Length; i++)
                                {
                                    if (y[i].StartsWith(mdsi.SuitID + ":"))
                                    {
                                        string[] s = (
                                            y[i]).Split(':');
                                        if (s.Length == 2)
                                        {
                                            DeductScaleServe = Utils.GetDecimal(s[1]);
                                        }
                                    }
                                }
                                // The -1 start value marks "no rate for this suit", so the default
                                // rate is used instead. A listed rate of 0 still counts.
                                if (DeductScaleServe >= 0)
                                {
                                    DeductScale = DeductScaleServe;
                                }
                                else
                                {
                                    DeductScale = pdi.DeductScale;
                                }
                            }
                            else
                            {
                                DeductScale = pdi.DeductScale;
                            }
                        }
                        else
                        {
                            DeductScale = pdi.DeductScale;
                        }
                    }
                }
                else
                {
                    // Non-member sales always use the entry's default rate.
                    DeductScale = pdi.DeductScale;
                }
                // IsReduceCost is passed back so callers can subtract the product's cost before
                // applying the rate.
                IsNetCost = pdi.IsReduceCost;
                return DeductScale;
            }
            else
            {
                //没有找到商品绩效则置绩效为0
                return 0;
            }
        }

        /// <summary>
        /// Loads a suspended (not checked out) bill chosen in the list. Cancelling the list starts
        /// a new bill instead of keeping the current one.
        /// </summary>
        private void btnGetBill_Click(object sender, EventArgs e)
        {
            FrmProductSaleBillUnCheckout frmProductSaleBill = new FrmProductSaleBillUnCheckout();

            if (frmProductSaleBill.ShowDialog(this) == DialogResult.OK)
            {
                string BillID = frmProductSaleBill.BillID;

                BillMain bm = new BillMain();
                BillMainInfo bmi = bm.GetItem(BillID);

                if (bmi.BillCode != null && bmi.BillCode != "")
                {
                    GBL_GID = BillID;
                    bi.BillID = BillID;
                    MemberID = bmi.MemberID;
                    FrmBillingProductSale_Load(null, null);
                }
                else
                {
                    BaseProcess.Msg("单据已经不存在");
                    return;
                }
            }
            else
            {
                // Cancelling the picker leaves a new empty bill on screen.
                btnNewBill_Click(null, null);
            }
        }

        /// <summary>
        /// Deletes the stored item row immediately, outside any save, and the product's commission
        /// rows once no line of it is left. Checked-out bills are excluded.
        /// </summary>
        private void btnDeleteBill_Click(object sender, EventArgs e)
        {
            // The Delete key already skips type 2 bills; this check also covers button clicks.
            if (BillType == 2)
            {
                return;
            }
            if (dgvItemList.Rows.Count > 0)
            {
                if (BaseProcess.Confirm("确认删除所选商品吗？"))
                {
                    string BillItemID = (string)BaseProcess.FindKeyValueFormGridSingle(dgvItemList);
                    if (BillItemID != "")
                    {
                        BillItem bii = new BillItem();
                        bii.Delete(BillItemID);
                    }
                    // The product id is read before the row is removed, because CurrentRow moves
                    // after RemoveAt.
                    string ProductID = dgvItemList.CurrentRow.Cells["ProductID"].Value.ToString();
                    dgvItemList.Rows.RemoveAt(dgvItemList.CurrentRow.Index);
                    SumInfo();
                    bool ProductLeft = false;
                    // Commission rows stay while any other line of the same product remains,
                    // because they are kept per product, not per line.
                    foreach (DataGridViewRow r in dgvItemList.Rows)
                    {
                        ProductLeft = ProductLeft || r.Cells["ProductID"].Value.ToString() == ProductID;
                    }
                    ArrayList al = new ArrayList();
                    // When no line of the product is left, its commission rows are dropped from
                    // the list; stored ones are also deleted at once.
                    for (int i = 0; LCL_bpsi != null && i < LCL_bpsi.Length; i++)
                    {
                        if (ProductLeft || LCL_bpsi[i].ProductID != ProductID)
                        {
                            al.Add(LCL_bpsi[i]);
                        }
                        else if (LCL_bpsi[i].GID != "")
                        {
                            new BillProductSell().Delete(LCL_bpsi[i].GID);
                        }
                    }
                    LCL_bpsi = (BillProductSellInfo[])al.ToArray(typeof(BillProductSellInfo));
                }
            }
        }

        /// <summary>
        /// Saves the bill quietly and opens the checkout dialog for it. Completing the checkout
        /// starts a new bill. Cancelling reloads the saved bill, so its stored item ids are now in
        /// the grid.
        /// </summary>
        private void btnCheckOut_Click(object sender, EventArgs e)
        {
            if (BillType == 2)
            {
                return;
            }
            if (txtBillCode.Text == "")
            {
                BaseProcess.Msg("请填写业务单号");
                return;
            }
            // Keeps the save from showing its message and resetting the form, which would clear
            // CurrentBillID before the dialog needs it.
            CheckOutDirect = true;
            btnSaveBill_Click(null, null);

            // CurrentBillID holds the id the save just used, whether it inserted or updated.
            FrmEasyCheckOut frmport = new FrmEasyCheckOut(CurrentBillID);

            if (frmport.ShowDialog(this) == DialogResult.OK)
            {
                // Cleared first, so nothing refers to the completed bill when the new bill starts.
                CurrentBillID = "";
                btnNewBill_Click(null, null);
            }

            else
            {
                // Points the form at the saved bill and reloads it as a stored bill.
                BillItem billI = new BillItem();
                this.bi.BillID = this.CurrentBillID;
                GBL_GID = this.CurrentBillID;
                FrmBillingProductSale_Load(null, null);
            }

        }

        /// <summary>
        /// Picking a product from the list goes through the same path as a scan, including pricing
        /// and the stock check.
        /// </summary>
        private void btnSearchProduct_Click(object sender, EventArgs e)
        {
            //弹出框
            FrmProductSelect f = new FrmProductSelect();

            if (f.ShowDialog(this) == DialogResult.OK)
            {
                ProductInfo p = f.SelectedItem;
                ScanProductNo(p.ProductCode);
            }
        }

        /// <summary>
        /// Switches the bill to the chosen member and reprices the existing lines.
        /// </summary>
        private void btnFindMember_Click(object sender, EventArgs e)
        {
            BrameVex.Member.FrmMemberFind f = new BrameVex.Member.FrmMemberFind();

            if (f.ShowDialog(this) == DialogResult.OK)
            {
                this.MemberID = f.DataResult.GID;
                this.lblMemberName.Text = f.DataResult.MemberName;
                this.lblMemberCardNo.Text = f.DataResult.CardNumber;
                this.lblMemberScore.Text = f.DataResult.BalanceScore.ToString();
                ReSumDeduct();
            }
        }

        #region 界面控件响应及运算
        /// <summary>
        /// Fills the depot list and selects the default depot. With no depots, or none marked
        /// default, it shows a message, sets DialogResult to Cancel and leaves the list empty.
        /// </summary>
        private void BindDepot()
        {
            DataProcess.ProductDepot pdp = new DataProcess.ProductDepot();
            ProductDepotInfo[] pdis = pdp.GetList();
            if (pdis.Length <= 0)
            {
                BaseProcess.Msg("没有设置仓库！请先设置");
                // Setting DialogResult closes the form once it is shown modally.
                this.DialogResult = DialogResult.Cancel;
                return;
            }

            ProductDepotInfo pds = null;

            // When several depots are marked default, the last one in the list is selected.
            for (int i = 0; i < pdis.Length; i++)
            {
                if (pdis[i].IsDefault == 1)
                {
                    pds = pdis[i];
                }
            }

            if (pds == null)
            {
                BaseProcess.Msg("没有设置默认仓库！请先设置");
                this.DialogResult = DialogResult.Cancel;
                return;
            }
            else
            {
                // Items show DepotName and carry GID, and the default depot is preselected.
                BaseProcess.FillComboBox(cboDepot, "DepotName", "GID", pdis, null, pds);
                //只有系统管理员可以切换出货仓库
                if (GBL_OperatorName == "admin")
                {
                    // Only the operator named "admin" can pick another depot; for everyone else
                    // the list is locked on the default.
                    cboDepot.Enabled = true;
                }
                else
                {
                    cboDepot.Enabled = false;
                }
            }
        }

        /// <summary>
        /// Recomputes a line after a quantity, discount, discounted price or total changes. It runs
        /// both as the grid's event and when called by the Change* dialogs and ReSumDeduct.
        /// Afterwards the product's commission rows get the new total as their base, and the sums
        /// are refreshed.
        /// </summary>
        private void dgvItemList_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            // Quantity starts at 1, so a cleared or "0" quantity becomes one unit.
            decimal UnitAmt = 1;
            decimal TotalPrice = 0;

            if (dgvItemList.Columns[e.ColumnIndex].Name == "UnitAmt")
            {
                // Null or "0" is reset to 1; other values, such as 0.5, are kept.
                if (dgvItemList.Rows[e.RowIndex].Cells[e.ColumnIndex].Value == null || dgvItemList.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToString() == "0")
                {
                    dgvItemList.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = 1;
                }
                else
                {
                    UnitAmt = Utils.GetDecimal(dgvItemList.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToString());
                }
                TotalPrice = 0;
                decimal DeductPrice = 0;
                DeductPrice = Utils.GetDecimal(dgvItemList.Rows[e.RowIndex].Cells["DeductPrice"].Value.ToString());
                TotalPrice = DeductPrice * UnitAmt;

                dgvItemList.Rows[e.RowIndex].Cells["TotalPrice"].Value = Utils.RoundDecimal(TotalPrice,4);
            }
            // Discount edit: discounted price = original × discount, total = that × quantity.
            // Example: 20 × 0.85 = 17, and 17 × 3 = 51.
            if (dgvItemList.Columns[e.ColumnIndex].Name == "Discount")
            {
                decimal Discount = 1;

                if (dgvItemList.Rows[e.RowIndex].Cells[e.ColumnIndex].Value == null)
                {
                    dgvItemList.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = 1;
                }
                else
                {
                    Discount = Utils.GetDecimal(dgvItemList.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToString());
                }
                UnitAmt = Utils.GetDecimal(dgvItemList.Rows[e.RowIndex].Cells["UnitAmt"].Value.ToString());
                decimal SalePrice = Utils.GetDecimal(dgvItemList.Rows[e.RowIndex].Cells["SalePrice"].Value.ToString());
                decimal UnitPrice = Utils.RoundDecimal(SalePrice * Discount,4);
                TotalPrice = Utils.RoundDecimal(UnitPrice * UnitAmt,4);

                dgvItemList.Rows[e.RowIndex].Cells["DeductPrice"].Value = UnitPrice;
                dgvItemList.Rows[e.RowIndex].Cells["TotalPrice"].Value = TotalPrice;
            }
            // Discounted-price edit: the discount is derived back, e.g. 17 / 20 = 0.85, and the
            // total is 17 × quantity. With no original price the discount becomes 0.
            if (dgvItemList.Columns[e.ColumnIndex].Name == "DeductPrice")
            {
                decimal DeductPrice = 0;
                if (dgvItemList.Rows[e.RowIndex].Cells[e.ColumnIndex].Value == null)
                {
                    dgvItemList.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = 0;
                }
                else
                {
                    DeductPrice = Utils.GetDecimal(dgvItemList.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToString());
                }
                UnitAmt = Utils.GetDecimal(dgvItemList.Rows[e.RowIndex].Cells["UnitAmt"].Value.ToString());
                decimal SalePrice = Utils.GetDecimal(dgvItemList.Rows[e.RowIndex].Cells["SalePrice"].Value.ToString());
                decimal Discount = 0;
                if (SalePrice > 0)
                {
                    Discount = Utils.RoundDecimal(DeductPrice / SalePrice,4);
                }
                TotalPrice = Utils.RoundDecimal(DeductPrice * UnitAmt,4);

                dgvItemList.Rows[e.RowIndex].Cells["Discount"].Value = Discount;
                dgvItemList.Rows[e.RowIndex].Cells["TotalPrice"].Value = TotalPrice;
            }
            // Total edit: the discount and unit price are derived from it. For example, total 51
            // with price 20 and quantity 3 gives 51 / 60 = 0.85 and a unit price of 17. Without a
            // price or quantity both become 0.
            if (dgvItemList.Columns[e.ColumnIndex].Name == "TotalPrice")
            {
                decimal ToalPrice = 0;
                if (dgvItemList.Rows[e.RowIndex].Cells[e.ColumnIndex].Value == null)
                {
                    dgvItemList.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = 0;
                }
                else
                {
                    ToalPrice = Utils.GetDecimal(dgvItemList.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToString());
                }
                UnitAmt = Utils.GetDecimal(dgvItemList.Rows[e.RowIndex].Cells["UnitAmt"].Value.ToString());
                decimal SalePrice = Utils.GetDecimal(dgvItemList.Rows[e.RowIndex].Cells["SalePrice"].Value.ToString());
                decimal Discount = 0;
                decimal DeductPrice = 0;
                TotalPrice = ToalPrice;
                if (SalePrice > 0 && UnitAmt > 0)
                {
                    Discount = Utils.RoundDecimal(ToalPrice / (SalePrice * UnitAmt),4);
                    DeductPrice = SalePrice * Discount;
                }

                dgvItemList.Rows[e.RowIndex].Cells["Discount"].Value = Discount;
                dgvItemList.Rows[e.RowIndex].Cells["DeductPrice"].Value = DeductPrice;
            }

            //已分配绩效
            string ProductID = dgvItemList.Rows[e.RowIndex].Cells["ProductID"].Value.ToString();
            // Every commission row of this product takes the line total as its base and recomputes
            // its amount.
            if (LCL_bpsi != null)
            {
                ArrayList al = new ArrayList();
                for (int i = 0; i < LCL_bpsi.Length; i++)
                {
                    if (LCL_bpsi[i].ProductID == ProductID)
                    {
                        LCL_bpsi[i].PerforAmt = TotalPrice;
                        // A scale above 0.5 is used as the commission amount itself; at or below
                        // 0.5 it is a rate on the line total.
                        if (LCL_bpsi[i].DeductScale > 0.5m)
                        {
                            LCL_bpsi[i].DeductAmt = LCL_bpsi[i].DeductScale;
                        }
                        else
                        {
                            // With IsNet 1 the rate applies to the total less cost × quantity.
                            // Example: total 51, cost 10, quantity 3 and rate 0.05 give (51 − 30)
                            // × 0.05 = 1.05.
                            if (LCL_bpsi[i].IsNet == 1)
                            {
                                Product p = new Product();
                                ProductInfo pi = p.GetItem(ProductID);

                                LCL_bpsi[i].DeductAmt = Utils.RoundDecimal((TotalPrice - pi.SaleCost * UnitAmt) * LCL_bpsi[i].DeductScale, 4);
                                // A line sold below cost gives a commission of 0, not a negative
                                // amount.
                                if (LCL_bpsi[i].DeductAmt < 0)
                                {
                                    LCL_bpsi[i].DeductAmt = 0;
                                }
                            }
                            else
                            {
                                LCL_bpsi[i].DeductAmt = Utils.RoundDecimal(TotalPrice * LCL_bpsi[i].DeductScale, 4);
                            }
                        }
                    }
                    al.Add(LCL_bpsi[i]);
                }
                // The list is rebuilt from the same rows after the loop, in the same order.
                LCL_bpsi = (BillProductSellInfo[])al.ToArray(typeof(BillProductSellInfo));
            }
            SumInfo();
        }

        /// <summary>
        /// Gets the editing text box of each cell edit, selects its text so typing replaces the old
        /// value, and attaches the key filter. The cast assumes the column being edited uses a text
        /// box editor.
        /// </summary>
        private void dgvItemList_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            CellEditItem = (DataGridViewTextBoxEditingControl)e.Control;
            CellEditItem.SelectAll();
            CellEditItem.KeyPress += new KeyPressEventHandler(CellsItem_KeyPress);
        }

        /// <summary>
        /// Lets through only digits (48–57), the decimal point (46) and backspace (8). A point is
        /// refused in an empty box, and also when the text already parses as a number but would not
        /// parse with a second point added.
        /// </summary>
        private void CellsItem_KeyPress(object sender, KeyPressEventArgs e)
        {
            if ((Convert.ToInt32(e.KeyChar) >= 48 && Convert.ToInt32(e.KeyChar) <= 57) || Convert.ToInt32(e.KeyChar) == 46 || Convert.ToInt32(e.KeyChar) == 8)
            {
                DataGridViewTextBoxEditingControl textBox = sender as DataGridViewTextBoxEditingControl;

                // Example: "1.5" parses but "1.5." does not, so the second point is refused.
                if (Convert.ToInt32(e.KeyChar) == 46)
                {
                    if (textBox.Text.Length <= 0)
                    {
                        e.Handled = true;
                        return;
                    }

                    float fResult;
                    float fResult1;
                    bool resultBefore = false;
                    bool resultAfter = false;
                    resultBefore = float.TryParse(textBox.Text, out fResult1);
                    resultAfter = float.TryParse(textBox.Text + e.KeyChar.ToString(), out fResult);
                    // When the current text does not parse either, the point is allowed.
                    if (resultAfter == false)
                    { //如果为False即是处理多个小数点问题，这样就不会执行以下代码
                        if (resultBefore == true)
                        {
                            e.Handled = true;
                            return;
                        }
                        else
                        {
                            e.Handled = false;
                        }
                    }
                    else
                    {
                        e.Handled = false;
                    }
                }
                // For the discount column, keys are refused while the cell's committed value is
                // above 1; the text being typed is not checked.
                if (dgvItemList.CurrentCell.OwningColumn.Name == "Discount")
                {
                    decimal d1 = Utils.GetDecimal(dgvItemList.CurrentCell.Value.ToString());

                    if (d1 > 1)
                    {
                        e.Handled = true;
                        return;
                    }
                    e.Handled = false;
                }
                else
                {
                    e.Handled = false;
                }
            }
            else
            {
                e.Handled = true;
            }
        }

        #endregion

        /// <summary>
        /// Makes the bill a walk-in sale and reprices the charged lines without member discounts.
        /// </summary>
        private void btnClearMember_Click(object sender, EventArgs e)
        {
            MemberID = "";
            lblMemberName.Text = "非会员";
            lblMemberCardNo.Text = "非会员";
            lblMemberScore.Text = "非会员";
            ReSumDeduct();
        }

        /// <summary>
        /// Reprices every charged row for the current MemberID from its stored original price; gift
        /// rows at 0 stay free. CellEndEdit then refreshes commissions and sums.
        /// </summary>
        private void ReSumDeduct()
        {
            // Only runs when the grid has rows; each row is looked up again by code to get the
            // product id used for pricing.
            if (dgvItemList.Rows.Count > 0)
            {
                Product p = new Product();
                for (int i = 0; i < dgvItemList.Rows.Count; i++)
                {
                    string ProductCode = dgvItemList.Rows[i].Cells["ProductCode"].Value.ToString();

                    decimal UnitAmt = Utils.GetDecimal(dgvItemList.Rows[i].Cells["UnitAmt"].Value.ToString());
                    decimal OrignFee = Utils.GetDecimal(dgvItemList.Rows[i].Cells["SalePrice"].Value.ToString());

                    ProductInfo pi = p.GetItemByProductCode(ProductCode);

                    // Rows whose code no longer resolves, and gift rows at zero price, keep their
                    // current values.
                    if (pi.ProductName != null && pi.ProductName != "" && Utils.GetDecimal(dgvItemList.Rows[i].Cells["DeductPrice"].Value.ToString()) > 0)
                    {
                        decimal DeductFee = GetDeductProductFee(MemberID, pi.GID, OrignFee);

                        decimal Discount = 1;

                        decimal ToalPrice = 0;

                        if (OrignFee > 0)
                        {
                            Discount = Utils.RoundDecimal(DeductFee / OrignFee, 4);
                        }
                        // The total written here is rounded again by the DeductPrice pass of
                        // CellEndEdit, which also updates that product's commissions.
                        ToalPrice = UnitAmt * DeductFee;

                        dgvItemList.Rows[i].Cells["DeductPrice"].Value = DeductFee;
                        dgvItemList.Rows[i].Cells["Discount"].Value = Discount;
                        dgvItemList.Rows[i].Cells["TotalPrice"].Value = ToalPrice;
                        dgvItemList_CellEndEdit(null, new DataGridViewCellEventArgs(dgvItemList.Columns["DeductPrice"].Index, i));
                    }
                }

            }
        }

        /// <summary>
        /// Returns true only when the depot stock is greater than the quantity already on the bill
        /// for this product code. Example: stock 3 with 2 on the bill gives true, so a third can be
        /// added; stock 3 with 3 on the bill gives false.
        /// </summary>
        private bool IsProductEnough(string DepotID, ProductInfo pi)
        {
            //需要从数据库获取期初余额数量
            ProductBalance pb = new ProductBalance();
            decimal StockAmt = pb.GetBalance(DepotID, pi.GID);

            //当前单据中已录入的该商品数量
            decimal HadGetAmt = 0;
            if (dgvItemList.Rows.Count > 0)
            {
                for (int i = 0; i < dgvItemList.Rows.Count; i++)
                {
                    if (dgvItemList.Rows[i].Cells["UnitAmt"].Value != null && dgvItemList.Rows[i].Cells["ProductCode"].Value != null)
                    {
                        string ProductCode = dgvItemList.Rows[i].Cells["ProductCode"].Value.ToString();
                        if (ProductCode == pi.ProductCode)
                        {
                            HadGetAmt = HadGetAmt + Utils.GetDecimal(dgvItemList.Rows[i].Cells["UnitAmt"].Value.ToString());
                        }
                    }
                }
            }

            // The comparison is strict, so one more unit is only allowed while stock exceeds what
            // is already entered.
            if (StockAmt > HadGetAmt)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Builds a rich-text list (title, date with operator and member, optional plug-in table,
        /// product table) and shows it in the print dialog. The stored bill is not read; everything
        /// comes from the screen.
        /// </summary>
        private void btnPrintList_Click(object sender, EventArgs e)
        {
            //打印小票，清单
            ControlLibs.DataGridViewEx.DataGridViewEx _dgv = null;
            foreach (Control c in pnlModuleProductSale.Controls)
            {
                if (c.GetType() == typeof(ControlLibs.DataGridViewEx.DataGridViewEx))
                {
                    _dgv = (ControlLibs.DataGridViewEx.DataGridViewEx)c;
                }
            }

            // The product grid is rendered as a table; the plug-in grid uses the other flag value
            // of the same builder.
            string ProductListText = DataProcess.RichTextUtility.BuildRichTextTableFromDataGridViewEx(dgvItemList, false, null);
            string PlugsText = "";
            if (_dgv != null)
            {
                PlugsText = DataProcess.RichTextUtility.BuildRichTextTableFromDataGridViewEx(_dgv, true, null);
            }
            string Info = "";
            // A member that no longer resolves leaves the member part blank.
            if (MemberID != "")
            {
                DataProcess.Member mm = new DataProcess.Member();
                MemberInfo mi = mm.GetItem(MemberID);
                if (mi.MemberName != null && mi.MemberName != "")
                {
                    Info = "     会员名称：" + mi.MemberName + "    卡号：" + mi.CardNumber;
                }
            }
            else
            {
                Info = "     会员名称：";
            }

            string Line1 = "";
            RichTextInfo ri1 = new RichTextInfo();
            ri1.Text = "业务清单";
            ri1.UnderLine = true;
            ri1.FontSize = 36;
            ri1.Bold = true;
            ri1.Align = RichTextInfo.AlignMent.Center;
            Line1 = DataProcess.RichTextUtility.BuildLine(ri1);

            string Line2 = "";
            RichTextInfo ri2 = new RichTextInfo();
            ri2.Text = "办理时间：" + dtpBillDate.Value.ToString() + "     操作员：" + BaseForm.GBL_OperatorName + Info;
            ri2.UnderLine = false;
            ri2.Bold = false;
            ri2.FontSize = 20;
            ri2.Align = RichTextInfo.AlignMent.Left;
            Line2 = DataProcess.RichTextUtility.BuildLine(ri2);

            string PlugsHeader = "";
            if (_dgv != null)
            {
                RichTextInfo ri3 = new RichTextInfo();
                ri3.Text = (string)pnlModuleProductSale.Tag + "：";
                ri3.UnderLine = false;
                ri3.FontSize = 30;
                ri3.Align = RichTextInfo.AlignMent.Left;
                ri3.Bold = false;
                PlugsHeader = DataProcess.RichTextUtility.BuildLine(ri3);
            }
            string DgvHeader = "";
            RichTextInfo ri4 = new RichTextInfo();
            ri4.Text = "商品列表：";
            ri4.UnderLine = false;
            ri4.FontSize = 30;
            ri4.Align = RichTextInfo.AlignMent.Left;
            ri4.Bold = false;
            DgvHeader = DataProcess.RichTextUtility.BuildLine(ri4);


            // The sections are joined in print order: title, details, plug-in section, then the
            // product list.
            string ContentText = Line1 + Line2 + PlugsHeader + PlugsText + DgvHeader + ProductListText;

            BrameVex.CommForms.FrmRichDocumentPrint frm = new BrameVex.CommForms.FrmRichDocumentPrint(ContentText);
            frm.ShowDialog(this);

        }

        /// <summary>
        /// A member created in this dialog becomes the bill's member at once, and the lines are
        /// repriced for them.
        /// </summary>
        private void btnCreateMember_Click(object sender, EventArgs e)
        {
            BrameVex.Member.FrmMemberOP frmMemberOP = new BrameVex.Member.FrmMemberOP();
            if (frmMemberOP.ShowDialog(this) == DialogResult.OK)
            {
                if (frmMemberOP.DataResult != null)
                {
                    //更新缓存的会员数据
                    lblMemberName.Text = frmMemberOP.DataResult.MemberName;
                    lblMemberCardNo.Text = frmMemberOP.DataResult.CardNumber;
                    lblMemberScore.Text = frmMemberOP.DataResult.BalanceScore.ToString();
                    MemberID = frmMemberOP.DataResult.GID;
                    this.ReSumDeduct();
                }
            }
        }


        /// <summary>
        /// Hides or shows the discount column; only the display changes and the values stay.
        /// </summary>
        private void chkHiddenDiscount_CheckedChanged(object sender, EventArgs e)
        {
            dgvItemList.Columns["Discount"].Visible = !chkHiddenDiscount.Checked ;
        }

        /// <summary>
        /// Hides or shows the original-price column; the sums still use it.
        /// </summary>
        private void chkHiddenUnitPrice_CheckedChanged(object sender, EventArgs e)
        {
            dgvItemList.Columns["SalePrice"].Visible = !chkHiddenUnitPrice.Checked;
        }

        /// <summary>
        /// Reloads the staff grid with the commission rows of the selected line's product and
        /// enables staff entry only while a line is selected.
        /// </summary>
        private void dgvItemList_SelectionChanged(object sender, EventArgs e)
        {
            dgvStaff.Rows.Clear();
            if (dgvItemList.CurrentRow != null)
            {
                txtStaffCode.Enabled = true;
                btnStaffFind.Enabled = true;
                btnStaffCofirm.Enabled = true;

                // Mono selects a new row before filling its values, so the value may still be null
                string ProductID = Convert.ToString(dgvItemList.CurrentRow.Cells["ProductID"].Value);
                if (LCL_bpsi != null)
                {
                    if (LCL_bpsi.Length > 0)
                    {
                        for (int i = 0; i < LCL_bpsi.Length; i++)
                        {
                            // Rows are matched on product, so every line of the same product shows
                            // the same staff.
                            if (LCL_bpsi[i].ProductID == ProductID)
                            {
                                dgvStaff.Rows.Add(LCL_bpsi[i].GID, LCL_bpsi[i].StaffName, LCL_bpsi[i].DeductScale, "删除",
                                    LCL_bpsi[i].IsNet, LCL_bpsi[i].PerforAmt, LCL_bpsi[i].StaffID, LCL_bpsi[i].ProductID);
                            }
                        }
                    }
                }

            }
            else
            {
                txtStaffCode.Enabled = false;
                btnStaffFind.Enabled = false;
                btnStaffCofirm.Enabled = false;
            }
        }
        #region 提成
        /// <summary>
        /// Enter in the staff code box adds that staff member to the selected line.
        /// </summary>
        private void txtStaffCode_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                btnStaffCofirm_Click(null, null);
            }
        }

        /// <summary>
        /// A staff member picked in the list is added as if the code had been typed.
        /// </summary>
        private void btnStaffFind_Click(object sender, EventArgs e)
        {
            BrameVex.CommForms.FrmSaleStaffPickerSimple frmSaleStaffPicker = new BrameVex.CommForms.FrmSaleStaffPickerSimple();
            if (frmSaleStaffPicker.ShowDialog(this) == DialogResult.OK)
            {
                StaffInfo si = frmSaleStaffPicker.Result;
                txtStaffCode.Text = si.StaffCode;
                btnStaffCofirm_Click(null, null);
            }
        }

        /// <summary>
        /// Adds a staff commission row for the selected product. The rate comes from
        /// CalculateProductDeductScale and the base is the selected line's total. A staff member
        /// already shown for this product is refused.
        /// </summary>
        private void btnStaffCofirm_Click(object sender, EventArgs e)
        {
            string StaffCode = txtStaffCode.Text;
            if (StaffCode == null || StaffCode == "")
            {
                return;
            }

            Staff staffI = new Staff();
            StaffInfo si = staffI.GetItemByStaffCode(StaffCode);
            if (si.StaffName != null && si.StaffName != "")
            {
                string ProductID = dgvItemList.CurrentRow.Cells["ProductID"].Value.ToString();
                decimal DeductAmt = Utils.GetDecimal(dgvItemList.CurrentRow.Cells["TotalPrice"].Value.ToString());

                bool bExist = false;
                // The check only looks at dgvStaff, which holds the rows of the selected product.
                for (int i = 0; i < dgvStaff.Rows.Count; i++)
                {
                    if (dgvStaff.Rows[i].Cells["sStaffID"].Value.ToString() == si.GID)
                    {
                        bExist = true;
                    }
                }

                if (bExist == true)
                {
                    BaseProcess.Msg("当前员工已经存在");
                    return;
                }

                //需要判断是否存在绩效品项信息
                int IsNetCost = 0;
                // Priced as an ordinary sale, so the member suit rates are not used here.
                decimal DeductScale = CalculateProductDeductScale(ProductID, si.GID, "普通消费", "女性", "", ref IsNetCost);
                BillProductSellInfo bpsi = new BillProductSellInfo();
                bpsi.GID = "";
                bpsi.StaffName = si.StaffName;
                bpsi.DeductScale = DeductScale;
                bpsi.IsNet = IsNetCost;
                bpsi.PerforAmt = DeductAmt;
                bpsi.StaffID = si.GID;
                bpsi.StaffCode = si.StaffCode;
                bpsi.ProductID = ProductID;

                //绩效
                if (bpsi.DeductScale > 0.5m)
                {
                    // Same rule as in CellEndEdit: a scale above 0.5 is the amount. Example: scale
                    // 2 gives 2. Scale 0.05 on total 51 without net cost gives 2.55.
                    bpsi.DeductAmt = DeductScale;
                }
                else
                {
                    // Net cost subtracts product cost × quantity; a result of zero or less becomes
                    // 0. Unlike CellEndEdit, the amount is not rounded here.
                    if (bpsi.IsNet == 1)
                    {
                        Product p = new Product();
                        ProductInfo pi = p.GetItem(ProductID);

                        bpsi.DeductAmt = (bpsi.PerforAmt - pi.SaleCost * Utils.GetDecimal(dgvItemList.CurrentRow.Cells["UnitAmt"].Value.ToString())) * bpsi.DeductScale;
                        if (bpsi.DeductAmt <= 0)
                        {
                            bpsi.DeductAmt = 0;
                        }
                    }
                    else
                    {
                        bpsi.DeductAmt = bpsi.PerforAmt * bpsi.DeductScale;
                    }
                }


                // The new row goes first in the list; its empty GID makes the next save insert it.
                ArrayList al = new ArrayList();
                al.Add(bpsi);

                if (LCL_bpsi != null)
                {
                    if (LCL_bpsi.Length > 0)
                    {
                        for (int i = 0; i < LCL_bpsi.Length; i++)
                        {
                            al.Add(LCL_bpsi[i]);
                        }
                    }
                }
                LCL_bpsi = (BillProductSellInfo[])al.ToArray(typeof(BillProductSellInfo));

                // The row total is stored in the hidden sPerfor column of the new staff row.
                dgvStaff.Rows.Add("", si.StaffName, DeductScale, "删除", IsNetCost, DeductAmt, si.GID, ProductID);
            }
            else
            {
                BaseProcess.Msg("员工信息不存在，可能【" + StaffCode + "】的工号不正确");
            }
        }

        /// <summary>
        /// A click in the delete column removes that staff member's commission for the product from
        /// storage (when stored) and from the list.
        /// </summary>
        private void dgvStaff_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (dgvStaff.CurrentRow != null)
            {
                int DeleteCi = dgvStaff.CurrentRow.Cells["sDelete"].ColumnIndex;
                int DeleteRi = dgvStaff.CurrentRow.Index;
                // Clicks in any other column are ignored.
                if (dgvStaff.CurrentCell.ColumnIndex == DeleteCi)
                {
                    string sGID = dgvStaff.CurrentRow.Cells["sGID"].Value == null ? "" : dgvStaff.CurrentRow.Cells["sGID"].Value.ToString();
                    string sProductID = dgvStaff.CurrentRow.Cells["sProductID"].Value.ToString();
                    string sStaffID = dgvStaff.CurrentRow.Cells["sStaffID"].Value.ToString();
                    // Rows added since the last save have no stored id, so only the list changes.
                    if (sGID != null && sGID != "")
                    {
                        BillProductSell bpsi = new BillProductSell();
                        bpsi.Delete(sGID);
                    }
                    ArrayList alTemp = new ArrayList();
                    if (LCL_bpsi != null)
                    {
                        for (int i = 0; i < LCL_bpsi.Length; i++)
                        {
                            // Rows are dropped by staff and product together, so the same staff
                            // member on other products stays.
                            if (LCL_bpsi[i].StaffID != sStaffID || LCL_bpsi[i].ProductID != sProductID)
                            {
                                alTemp.Add(LCL_bpsi[i]);
                            }
                        }
                    }
                    LCL_bpsi = (BillProductSellInfo[])alTemp.ToArray(typeof(BillProductSellInfo));
                    dgvStaff.Rows.RemoveAt(DeleteRi);
                }
            }
        }
        #endregion

        /// <summary>
        /// Enter in the gift code box adds the gift line.
        /// </summary>
        private void txtPresentProduceCode_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {

                btnPresentConfirm_Click(null, null);
            }
        }

        /// <summary>
        /// A product picked in the list is added at once as a gift line.
        /// </summary>
        private void btnPresentFind_Click(object sender, EventArgs e)
        {
            FrmProductSelect p = new FrmProductSelect();

            if (p.ShowDialog(this) == DialogResult.OK)
            {
                ProductInfo pi = p.SelectedItem;
                this.txtPresentProduceCode.Text = pi.ProductCode;
                btnPresentConfirm_Click(null, null);
            }
        }

        /// <summary>
        /// Adds one unit of the product as a gift line with zero discounted price and zero total,
        /// keeping the original price. ProductAdd marks it red and merges it only with other
        /// zero-price lines of that product. No stock check is made.
        /// </summary>
        private void btnPresentConfirm_Click(object sender, EventArgs e)
        {
            string PresentProductCode = this.txtPresentProduceCode.Text;
            if (PresentProductCode == null || PresentProductCode == "")
            {
                return;
            }

            Product productI = new Product();
            ProductInfo pi = productI.GetItemByProductCode(PresentProductCode);
            if (pi.ProductName != null && pi.ProductName != "")
            {
                BillItemInfo bii = new BillItemInfo();
                bii.GID = "";
                bii.ItemType = 1;
                bii.ItemID = pi.GID;
                bii.ItemName = pi.ProductName;
                // A discount of 1 with a price of 0; CellEndEdit recomputes both if the line is
                // edited later.
                bii.Discount = 1;
                bii.TotalFee = 0;
                bii.DeductFee = 0;
                bii.OrignFee = pi.SalePrice;
                bii.UsageAmt = 1;
                bii.ConsumeType = 0;
                bii.SuitRefererID = "";
                bii.ItemTag = "";
                ProductAdd(bii, pi);
                this.txtPresentProduceCode.Text = "";
            }
            else
            {
                BaseProcess.Msg("商品信息未找到，条码【" + PresentProductCode + "】可能不正确");
            }
        }

        /// <summary>
        /// An edit to a staff row's scale updates the matching commission row and recomputes its
        /// amount with the same scale and net-cost rules, based on the selected line's total.
        /// </summary>
        private void dgvStaff_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            if (dgvStaff.Columns[e.ColumnIndex].Name == "sDeductAmt")
            {
                decimal DeductAmt = Utils.GetDecimal(dgvStaff.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToString());
                int IsNetCost = Utils.GetInt(dgvStaff.Rows[e.RowIndex].Cells["sIsNetCost"].Value.ToString());
                // The base is the total of the currently selected line, the one dgvStaff belongs
                // to.
                decimal SalePrice = Utils.GetDecimal(dgvItemList.CurrentRow.Cells["TotalPrice"].Value.ToString());

                string StaffID = dgvStaff.Rows[e.RowIndex].Cells["sStaffID"].Value.ToString();
                string ProductID = dgvStaff.Rows[e.RowIndex].Cells["sProductID"].Value.ToString();
                ArrayList al = new ArrayList();               
                if (LCL_bpsi != null)
                {
                    for (int i = 0; i < LCL_bpsi.Length; i++)
                    {
                        if (LCL_bpsi[i].StaffID == StaffID && LCL_bpsi[i].ProductID == ProductID)
                        {
                            // The edited value becomes the stored scale, so it is read with the
                            // 0.5 split again on later recalculations.
                            LCL_bpsi[i].DeductScale = DeductAmt;
                            if (LCL_bpsi[i].DeductScale > 0.5m)
                            {
                                LCL_bpsi[i].DeductAmt = DeductAmt;
                            }
                            else
                            {
                                if (IsNetCost == 1)
                                {
                                    Product p = new Product();
                                    ProductInfo pi = p.GetItem(ProductID);

                                    LCL_bpsi[i].DeductAmt = Utils.RoundDecimal((SalePrice - pi.SaleCost * Utils.GetDecimal(dgvItemList.CurrentRow.Cells["UnitAmt"].Value.ToString())) * DeductAmt, 4);
                                }
                                else
                                {
                                    LCL_bpsi[i].DeductAmt = Utils.RoundDecimal(SalePrice * DeductAmt, 4);
                                }
                            }
                        }
                        al.Add(LCL_bpsi[i]);
                    }
                }
                LCL_bpsi = (BillProductSellInfo[])al.ToArray(typeof(BillProductSellInfo));
            }
        }

      


    }
}
