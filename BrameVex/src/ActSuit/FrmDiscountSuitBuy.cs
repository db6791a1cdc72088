using System;
using System.Windows.Forms;
using DataProcess;
using Entity;
using FuncUtility;

namespace BrameVex.ActSuit
{
    /// <summary>
    /// 折扣套餐办理：按卡号或手机查找会员，选择套餐并收款；会员套餐余额为套餐的储值金额
    /// </summary>
    public partial class FrmDiscountSuitBuy : ControlLibs.BaseForm
    {
        private MemberInfo mi;

        public FrmDiscountSuitBuy()
        {
            InitializeComponent();
            this.cboPayment.SelectedIndex = 0;
            Business.FrmBillingQuick.FillStaff(this.cboStaff);
            BaseProcess.FillComboBox(this.cboSuit, "SuitName", "GID", new DiscountSuit().GetList(), null, null);
        }

        private void btnFind_Click(object sender, EventArgs e)
        {
            mi = Member.FrmMemberFind.Find(this.txtKey.Text.Trim(), this.lblMember);
        }

        private void cboSuit_SelectedIndexChanged(object sender, EventArgs e)
        {
            DiscountSuitInfo dsi = this.cboSuit.SelectedItem as DiscountSuitInfo;
            if (dsi == null) return;
            this.txtAmount.Text = dsi.SuitFee.ToString();
            this.lblSuit.Text = "储值金额：" + dsi.StoreFee.ToString("C", GBL_NFI) + "，折扣：" + dsi.Discount.ToString();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            DiscountSuitInfo dsi = this.cboSuit.SelectedItem as DiscountSuitInfo;
            if (mi == null || dsi == null)
            {
                BaseProcess.Msg("请先查找会员并选择套餐");
                return;
            }
            MemberDiscountSuitInfo mds = new MemberDiscountSuitInfo();
            mds.GID = Utils.GID;
            mds.MemberID = mi.GID;
            mds.BillCode = Utils.CreateSNNumber("ZK-" + GBL_SoftAccount.ID);
            mds.SuitID = dsi.GID;
            mds.SuitName = dsi.SuitName;
            mds.BalanceFee = dsi.StoreFee;
            if (FrmCountSuitBuy.Sell(mi, mds.BillCode, "折扣套餐", dsi.SuitName, this.txtAmount.Text, this.cboPayment.Text, (StaffInfo)this.cboStaff.SelectedItem, delegate { return new MemberDiscountSuit().Add(mds); }))
            {
                this.DialogResult = DialogResult.OK;
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
