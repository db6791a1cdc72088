/*
 * Hosts the main MDI window. The constructor fills in global operator and account state when no
 * account is passed, opens the desktop child form, and retitles the window with the agent name
 * looked up from the account. Each ribbon handler opens its form in one of two ways: as an MDI
 * child, by setting MdiParent and then calling BaseForm.ShowMDI, or as a modal dialog owned by
 * this window. Buttons duplicated on several tabs just call another handler. Closing shows the
 * FrmBackDataBase dialog and then asks for confirmation. The refresh helpers find the open desktop
 * child among MdiChildren and rebind it after settings dialogs close.
 */
using System;
using System.Windows.Forms;

using ControlLibs;
using DataProcess;
using Entity;
using ControlLibs.ToolControl;
using PublicEntity;

namespace BrameVex
{
    public partial class FrmMain : ControlLibs.BaseForm
    {
        /// <summary>
        /// sai may be null; oi must not be, because its GID and AccountName are read when sai is
        /// null. When sai is passed in, the global operator, account and server flag are left
        /// exactly as they were.
        /// </summary>
        public FrmMain(SoftAccountInfo sai, OperatorInfo oi)
        {
            InitializeComponent();

            if (sai == null)//未作备份操作
            {
                ControlLibs.BaseForm.GBL_OperatorID = oi.GID;
                ControlLibs.BaseForm.GBL_OperatorName = oi.AccountName;
                // Marks the session as not connected to a server; this is the only place in the
                // shown code that sets the flag.
                ControlLibs.BaseForm.GBL_IsConntectServer = false;
                SoftAccount sa = new DataProcess.SoftAccount();
                // The loaded account is stored in the global first and then reused as sai, so the
                // desktop form and the agent lookup below receive the same object.
                ControlLibs.BaseForm.GBL_SoftAccount = sa.GetItem();
                sai = ControlLibs.BaseForm.GBL_SoftAccount;
            }

            // The desktop form must stay an MDI child of this window, because FlashDesktop,
            // FlashBillMode and FlashBrands can only reach it through MdiChildren.
            FrmDeskTop frm = new FrmDeskTop(sai, oi);
            frm.MdiParent = this;
            BaseForm.ShowMDI(frm);

            //将标题更换，赋予企业自身名称
            DataProcess.Agent ag = new Agent();
            // Requires sai to be non-null here, including when it came from SoftAccount.GetItem in
            // the branch above.
            AgentInfo ai = ag.GetItem(sai.AgentID);
            // When no agent matches the AgentID, the title set in the designer is kept.
            if (ai != null)
            {
                this.Text = ai.AgentName;
            }
            ai = null; ag = null;
        }

        #region 外观处理过程代码

        /// <summary>
        /// Load handler wired in the designer; it does nothing, so all startup work happens in the
        /// constructor.
        /// </summary>
        private void FrmRibbon_Load(object sender, EventArgs e)
        {            
        }

        /// <summary>
        /// Runs both when the window itself is closing and when rbExitSys calls it with e set to
        /// null. The FrmBackDataBase dialog is always shown before the question, even if the user
        /// then declines to exit.
        /// </summary>
        private void FrmRibbon_FormClosing(object sender, FormClosingEventArgs e)
        {
            //退出系统
            FrmBackDataBase frm = new FrmBackDataBase();
            frm.ShowDialog(this);

            if (BaseProcess.Confirm("确认退出吗？"))
            {
                // ExitThread ends the message loop of the current thread, which takes down every
                // open child and dialog, not just this form.
                Application.ExitThread();
            }
            else if (e != null)
            {
                // Declining cancels a real close. When called from rbExitSys there is no pending
                // close to cancel, so declining simply returns and the window stays open.
                e.Cancel = true;
            }
        }

        private void rbExitSys_Click(object sender, EventArgs e)
        {
            // Sends the exit button through the same dialog and confirmation as closing the
            // window; the null e tells the handler there is no close event to cancel.
            this.FrmRibbon_FormClosing(null, null);
        }
        private void rbBillList_Click(object sender, EventArgs e)
        {
            // MDI pattern used throughout: MdiParent is set before BaseForm.ShowMDI so the form
            // opens as a child of this window. A new instance is created on every click.
            Business.FrmBillList frmN = new Business.FrmBillList();
            frmN.MdiParent = this;
            BaseForm.ShowMDI(frmN);
        }
        private void rbMemberBiz_Click(object sender, EventArgs e)
        {
            Business.FrmFinanceBalanceList frmN = new Business.FrmFinanceBalanceList();
            frmN.MdiParent = this;
            BaseForm.ShowMDI(frmN);
        }
        private void rbMemberSign_Click(object sender, EventArgs e)
        {
            // Modal pattern used throughout: a new dialog owned by this window, which blocks the
            // ribbon until the dialog closes.
            Member.FrmMemberOP frm = new Member.FrmMemberOP();
            frm.ShowDialog(this);
        }

        private void rbMemberStore_Click(object sender, EventArgs e)
        {
            Member.FrmStoreMoney frm = new Member.FrmStoreMoney();
            frm.ShowDialog(this);
        }

        private void rbMemberQuery_Click(object sender, EventArgs e)
        {
            Member.FrmMemberInfo frm = new Member.FrmMemberInfo();
            frm.ShowDialog(this);
        }

        private void rbCountSuitSign_Click(object sender, EventArgs e)
        {
            ActSuit.FrmCountSuitBuy frm = new ActSuit.FrmCountSuitBuy();
            // Unlike the other dialogs, this one is shown without passing this window as its
            // owner.
            frm.ShowDialog();
        }

        private void rbDiscountSuitSign_Click(object sender, EventArgs e)
        {
            ActSuit.FrmDiscountSuitBuy frm = new ActSuit.FrmDiscountSuitBuy();
            frm.ShowDialog(this);
        }

        private void rbSmsList_Click(object sender, EventArgs e)
        {
            Sms.FrmSmsList frmN = new Sms.FrmSmsList();
            frmN.MdiParent = this;
            BaseForm.ShowMDI(frmN);
        }

        private void rbCustBalanceList_Click(object sender, EventArgs e)
        {
            Business.FrmCustBalanceList fromN = new Business.FrmCustBalanceList();
            fromN.MdiParent = this;
            BaseForm.ShowMDI(fromN);
        }

        private void rbLockSys_Click(object sender, EventArgs e)
        {
            // The lock form is modal and owned by this window, so the ribbon stays unusable until
            // it closes.
            CommForms.FrmSysLock frm = new BrameVex.CommForms.FrmSysLock();
            frm.ShowDialog(this);
        }
        private void rbHelp_Click(object sender, EventArgs e)
        {
            // Process.Start with an address string passes it to the shell, which opens it with the
            // default handler.
            System.Diagnostics.Process.Start("http://www.salonsoft.example/help/?a=2");
        }

        private void rbCalc_Click(object sender, EventArgs e)
        {
            // Starts the calculator by executable name, which is resolved through the system
            // search path.
            System.Diagnostics.Process.Start("calc.exe");
        }

        private void rbService_Click(object sender, EventArgs e)
        {
            System.Diagnostics.Process.Start("http://www.salonsoft.example/Channel-Service.aspx");
        }

        private void rbVisitSite_Click(object sender, EventArgs e)
        {
            System.Diagnostics.Process.Start("http://www.salonsoft.example/");
        }

        private void rbAbout_Click(object sender, EventArgs e)
        {
            // The same about dialog is also opened by rbAboutSoft on the system tab.
            ParaConfig.FrmAoutSoft frm = new ParaConfig.FrmAoutSoft();
            frm.ShowDialog(this);
        }

        private void rbMemberSign2_Click(object sender, EventArgs e)
        {
            // Duplicate button on the member tab. It forwards null arguments, which the target
            // handler does not read.
            rbMemberSign_Click(null, null);
        }

        private void rbMemberStore2_Click(object sender, EventArgs e)
        {
            // Same forwarding as above, for the deposit button on the member tab.
            rbMemberStore_Click(null, null);
        }

        private void rbMemberBackMoney_Click(object sender, EventArgs e)
        {
            Member.FrmRepay frm = new Member.FrmRepay();
            frm.ShowDialog(this);
        }

        private void rbMemberGetMoney_Click(object sender, EventArgs e)
        {
            Member.FrmMoneyBack frm = new Member.FrmMoneyBack();
            frm.ShowDialog(this);
        }

        private void rbMemberQuery2_Click(object sender, EventArgs e)
        {
            // Same forwarding as above, for the query button on the member tab.
            rbMemberQuery_Click(null, null);
        }

        private void rbMemberUpgrade_Click(object sender, EventArgs e)
        {
            Member.FrmMemberUpgradeOP frm = new BrameVex.Member.FrmMemberUpgradeOP();
            frm.ShowDialog(this);
        }

        private void rbMemberList_Click(object sender, EventArgs e)
        {
            Member.FrmMemberList frmN = new BrameVex.Member.FrmMemberList();
            frmN.MdiParent = this;
            BaseForm.ShowMDI(frmN);
        }

        private void rbMemberBizLog_Click(object sender, EventArgs e)
        {
            Business.FrmMemberBusinessList frmN = new BrameVex.Business.FrmMemberBusinessList();
            frmN.MdiParent = this;
            BaseForm.ShowMDI(frmN);
        }

        //工资提成--表单
        private void rbProjectDeduct_Click(object sender, EventArgs e)
        {
            // The commission and wage forms in this group all open as MDI children, so several can
            // be open as tabs at once.
            DeductConfig.FrmProjectDeduct frmN = new DeductConfig.FrmProjectDeduct();
            frmN.MdiParent = this;
            BaseForm.ShowMDI(frmN);
        }

        private void rbProductDeduct_Click(object sender, EventArgs e)
        {
            DeductConfig.FrmProductDeduct frmN = new BrameVex.DeductConfig.FrmProductDeduct();
            frmN.MdiParent = this;
            BaseForm.ShowMDI(frmN);
        }

        private void rbStoreDeduct_Click(object sender, EventArgs e)
        {
            DeductConfig.FrmMemberStoreDeduct frmN = new BrameVex.DeductConfig.FrmMemberStoreDeduct();
            frmN.MdiParent = this;
            BaseForm.ShowMDI(frmN);
        }

        private void rbOpenCardDeduct_Click(object sender, EventArgs e)
        {
            DeductConfig.FrmMemberOpenDeduct frmN = new BrameVex.DeductConfig.FrmMemberOpenDeduct();
            frmN.MdiParent = this;
            BaseForm.ShowMDI(frmN);
        }

        private void rbBaseWage_Click(object sender, EventArgs e)
        {
            DeductConfig.FrmStaffWageList frmN = new BrameVex.DeductConfig.FrmStaffWageList();
            frmN.MdiParent = this;
            BaseForm.ShowMDI(frmN);
        }

        private void rbWageBill_Click(object sender, EventArgs e)
        {
            DeductConfig.FrmStaffPayroll frmN = new BrameVex.DeductConfig.FrmStaffPayroll();
            frmN.MdiParent = this;
            BaseForm.ShowMDI(frmN);
        }

        private void rbPerfor_Click(object sender, EventArgs e)
        {
            DeductConfig.FrmStaffDeductList frmN = new BrameVex.DeductConfig.FrmStaffDeductList();
            frmN.MdiParent = this;
            BaseForm.ShowMDI(frmN);
        }

        private void rbDeductSum_Click(object sender, EventArgs e)
        {
            DeductConfig.FrmStaffDeductSum frmN = new BrameVex.DeductConfig.FrmStaffDeductSum();
            frmN.MdiParent = this;
            BaseForm.ShowMDI(frmN);
        }

        //收支管理
        private void rbBalance_Click(object sender, EventArgs e)
        {
            // The statement-detail button opens the same balance list as rbMemberBiz on the daily
            // tab.
            rbMemberBiz_Click(null, null);
        }

        private void rbCashSum_Click(object sender, EventArgs e)
        {
            Business.FrmFinanceBalanceCashSum frmN = new Business.FrmFinanceBalanceCashSum();
            frmN.MdiParent = this;
            BaseForm.ShowMDI(frmN);
        }

        private void rbPrePaySum_Click(object sender, EventArgs e)
        {
            Business.FrmFinanceBalanceAdvSum frmN = new Business.FrmFinanceBalanceAdvSum();
            frmN.MdiParent = this;
            BaseForm.ShowMDI(frmN);
        }

        private void rbMemberPaySum_Click(object sender, EventArgs e)
        {
            Business.FrmFinanceBalanceMemberSum frmN = new Business.FrmFinanceBalanceMemberSum();
            frmN.MdiParent = this;
            BaseForm.ShowMDI(frmN);
        }

        private void rbCustBalance_Click(object sender, EventArgs e)
        {
            // Opens the same miscellaneous income and expense list as the daily tab's button.
            rbCustBalanceList_Click(null, null);
        }

        //进销存设置
        private void rbDepotConfig_Click(object sender, EventArgs e)
        {
            ProductDepot.FrmProductDepot frm = new BrameVex.ProductDepot.FrmProductDepot();
            // The depot and supplier setup forms are modal; the stock query, review and cost forms
            // below open as MDI children.
            frm.ShowDialog(this);
        }

        private void rbSuppConfig_Click(object sender, EventArgs e)
        {
            ProductDepot.FrmProductProvider frm = new BrameVex.ProductDepot.FrmProductProvider();
            frm.ShowDialog(this);
        }

        private void rbProductBalance_Click(object sender, EventArgs e)
        {
            ProductDepot.FrmProductBalance frmN = new BrameVex.ProductDepot.FrmProductBalance();
            frmN.MdiParent = this;
            BaseForm.ShowMDI(frmN);
        }

        private void rbProductBillCheck_Click(object sender, EventArgs e)
        {
            ProductDepot.FrmProductBillQuery frmN = new BrameVex.ProductDepot.FrmProductBillQuery();
            frmN.MdiParent = this;
            BaseForm.ShowMDI(frmN);
        }

        private void rbProductCost_Click(object sender, EventArgs e)
        {
            ProductDepot.FrmProductStat frmN = new BrameVex.ProductDepot.FrmProductStat();
            frmN.MdiParent = this;
            BaseForm.ShowMDI(frmN);
        }

        private void rbProductIn_Click(object sender, EventArgs e)
        {
            // Each stock document form (in, back, use, transfer, loss, check, split, bind) is a
            // modal dialog created fresh per click.
            ProductDepot.FrmProductIn frm = new BrameVex.ProductDepot.FrmProductIn();
            frm.ShowDialog(this);
        }

        private void rbProductBack_Click(object sender, EventArgs e)
        {
            ProductDepot.FrmProductBack frm = new BrameVex.ProductDepot.FrmProductBack();
            frm.ShowDialog(this);
        }

        private void rbProductUse_Click(object sender, EventArgs e)
        {
            ProductDepot.FrmProductUse frm = new BrameVex.ProductDepot.FrmProductUse();
            frm.ShowDialog(this);
        }

        private void rbProductTrans_Click(object sender, EventArgs e)
        {
            ProductDepot.FrmProductAlloc frm = new BrameVex.ProductDepot.FrmProductAlloc();
            frm.ShowDialog(this);
        }

        private void rbProductLoss_Click(object sender, EventArgs e)
        {
            ProductDepot.FrmProductLoss frm = new BrameVex.ProductDepot.FrmProductLoss();
            frm.ShowDialog(this);
        }

        private void rbProductCheck_Click(object sender, EventArgs e)
        {
            ProductDepot.FrmProductCheck frm = new BrameVex.ProductDepot.FrmProductCheck();
            frm.ShowDialog(this);
        }

        private void rbProductSplit_Click(object sender, EventArgs e)
        {
            ProductDepot.FrmProductSplit frm = new BrameVex.ProductDepot.FrmProductSplit();
            frm.ShowDialog(this);
        }

        private void rbProductBind_Click(object sender, EventArgs e)
        {
            ProductDepot.FrmProductBind frm = new BrameVex.ProductDepot.FrmProductBind();
            frm.ShowDialog(this);
        }

        //计次套餐
        private void rbCountSuitList_Click(object sender, EventArgs e)
        {
            // The counted-package record list opens as an MDI child, while its configuration form
            // below is modal.
            ActSuit.FrmCountSuitRecord frm = new ActSuit.FrmCountSuitRecord();
            frm.MdiParent = this;
            BaseForm.ShowMDI(frm);
        }

        private void rbCountSuitConfig_Click(object sender, EventArgs e)
        {
            ActSuit.FrmCountSuitList frm = new ActSuit.FrmCountSuitList();
            frm.ShowDialog(this);
        }
        //折扣套餐
        private void rbDiscountSuitList_Click(object sender, EventArgs e)
        {
            // The discount-package pair follows the same split: the record list opens as an MDI
            // child and the configuration form is modal.
            ActSuit.FrmDiscountSuitRecord frm = new ActSuit.FrmDiscountSuitRecord();
            frm.MdiParent = this;
            BaseForm.ShowMDI(frm);
        }

        private void rbDiscountSuitConfig_Click(object sender, EventArgs e)
        {
            ActSuit.FrmDiscountSuitList frm = new ActSuit.FrmDiscountSuitList();
            frm.ShowDialog(this);
        }

        //营业策略
        private void rbPloyBirth_Click(object sender, EventArgs e)
        {
            // All strategy forms in this group are modal and owned by this window.
            PloyConfig.FrmPloyBirthList frm = new BrameVex.PloyConfig.FrmPloyBirthList();
            frm.ShowDialog(this);
        }

        private void rbPloyDiscount_Click(object sender, EventArgs e)
        {
            PloyConfig.FrmPloyDiscountList frm = new BrameVex.PloyConfig.FrmPloyDiscountList();
            frm.ShowDialog(this);
        }

        private void rbPloyScore_Click(object sender, EventArgs e)
        {
            PloyConfig.FrmPloyScoreList frm = new BrameVex.PloyConfig.FrmPloyScoreList();
            frm.ShowDialog(this);
        }

        private void rbPloyStore_Click(object sender, EventArgs e)
        {
            PloyConfig.FrmPloyStoreList frm = new BrameVex.PloyConfig.FrmPloyStoreList();
            frm.ShowDialog(this);
        }

        private void rbPloyUpgrade_Click(object sender, EventArgs e)
        {
            PloyConfig.FrmPloyUpdateGradeList frm = new BrameVex.PloyConfig.FrmPloyUpdateGradeList();
            frm.ShowDialog(this);
        }

        //短信管理
        private void rbSmsSend_Click(object sender, EventArgs e)
        {
            Sms.FrmSmsOP frm = new Sms.FrmSmsOP();
            frm.ShowDialog(this);
        }

        private void rbSmsBatSend_Click(object sender, EventArgs e)
        {
            Sms.FrmSmsBatchSend frm = new Sms.FrmSmsBatchSend();
            frm.ShowDialog(this);
        }

        private void rbSmsList2_Click(object sender, EventArgs e)
        {
            // The send-list button on the SMS tab reuses the daily tab's SMS list handler.
            rbSmsList_Click(null, null);
        }

        private void rbSmsImport_Click(object sender, EventArgs e)
        {
            Sms.FrmSmsImport frm = new Sms.FrmSmsImport();
            frm.ShowDialog(this);
        }

        private void rbSmsTemplate_Click(object sender, EventArgs e)
        {
            // The template list is the only SMS form that opens as an MDI child; sending, import
            // and account forms are modal.
            Sms.FrmSmsTemplateList frmN = new Sms.FrmSmsTemplateList();
            frmN.MdiParent = this;
            BaseForm.ShowMDI(frmN);
        }

        private void rbBindSmsAccount_Click(object sender, EventArgs e)
        {
            Sms.FrmSmsAccountBind frm = new Sms.FrmSmsAccountBind();
            frm.ShowDialog(this);
        }

        private void rbSmsBalance_Click(object sender, EventArgs e)
        {
            Sms.FrmSmsAccountInfo frm = new Sms.FrmSmsAccountInfo();
            frm.ShowDialog(this);
        }

        #region 报表统计

        //会员报表
        private void rbMemberReport_Click(object sender, EventArgs e)
        {
            // Every report button opens its report as an MDI child; the depot report comes from
            // the ProductDepot.Report namespace rather than ReportData.
            ReportData.MemberReport.FrmMemberReport frmN = new ReportData.MemberReport.FrmMemberReport();
            frmN.MdiParent = this;
            BaseForm.ShowMDI(frmN);
        }

        //非会员报表
        private void rbUnMemberReport_Click(object sender, EventArgs e)
        {
            ReportData.UnMemberReport.FrmUnMemberReport frmN = new ReportData.UnMemberReport.FrmUnMemberReport();
            frmN.MdiParent = this;
            BaseForm.ShowMDI(frmN);
        }

        //员工报表
        private void rbStaffReport_Click(object sender, EventArgs e)
        {
            ReportData.StaffReport.FrmStaffReport frmN = new ReportData.StaffReport.FrmStaffReport();
            frmN.MdiParent = this;
            BaseForm.ShowMDI(frmN);
        }

        //店务报表
        private void rbShopReport_Click(object sender, EventArgs e)
        {
            ReportData.ShopReport.FrmShopReport frmN = new ReportData.ShopReport.FrmShopReport();
            frmN.MdiParent = this;
            BaseForm.ShowMDI(frmN);
        }

        //汇总报表
        private void rbShopGrapReport_Click(object sender, EventArgs e)
        {
            ReportData.SumReport.FrmSumReport frmN = new ReportData.SumReport.FrmSumReport();
            frmN.MdiParent = this;
            BaseForm.ShowMDI(frmN);
        }
        //仓库报表
        private void rbDepotReport_Click(object sender, EventArgs e)
        {
            ProductDepot.Report.FrmDepotReport frmN = new ProductDepot.Report.FrmDepotReport();
            frmN.MdiParent = this;
            BaseForm.ShowMDI(frmN);
        }
        #endregion

        #region 系统管理
        private void rbMyPass_Click(object sender, EventArgs e)
        {
            ParaConfig.FrmMyPassword frmN = new ParaConfig.FrmMyPassword();
            frmN.ShowDialog(this);
        }

        private void rbBillModelConfig_Click(object sender, EventArgs e)
        {
            FrmSetBillModule frm = new FrmSetBillModule();
            // The refresh runs only on an OK result, so cancelling the dialog leaves the desktop's
            // bill mode untouched.
            if (frm.ShowDialog(this) == DialogResult.OK)
            {
                FlashBillMode();
            }
        }

        private void rbPrintConfig_Click(object sender, EventArgs e)
        {
            ParaConfig.FrmPrintConfig frm = new ParaConfig.FrmPrintConfig();
            frm.ShowDialog(this);
        }

        private void rbCardImport_Click(object sender, EventArgs e)
        {
            // The card list opens as an MDI child, unlike the other forms in this group, which are
            // modal.
            ParaConfig.FrmCardList frm =new ParaConfig.FrmCardList();
            frm.MdiParent = this;
            BaseForm.ShowMDI(frm);
        }

        private void rbAboutSoft_Click(object sender, EventArgs e)
        {
            ParaConfig.FrmAoutSoft frm = new ParaConfig.FrmAoutSoft();
            frm.ShowDialog(this);
        }

        private void rbShopInfo_Click(object sender, EventArgs e)
        {
            // The shop info button opens the register info form as a modal dialog.
            ParaConfig.FrmRegisterInfo frm = new BrameVex.ParaConfig.FrmRegisterInfo();
            frm.ShowDialog(this);
        }

        private void rbSysConfig_Click(object sender, EventArgs e)
        {
            ParaConfig.FrmConfig frm = new BrameVex.ParaConfig.FrmConfig();
            frm.ShowDialog(this);
            // Runs after the modal dialog closes, whatever its result, so the desktop's brands are
            // rebound even if nothing was changed.
            FlashDesktop();
        }
         
        #endregion


        //刷新桌面
        private void FlashDesktop(){
            // Finds the desktop by form Name. If several children share that name the last one
            // wins, and with none open the method does nothing.
            Form[] fList = base.MdiChildren;
            FrmDeskTop frmDT=null;
            for(int i=0;i<fList.Length;i++){
                if (fList[i].Name == "FrmDeskTop"){
                    // The cast assumes any child named "FrmDeskTop" is of type FrmDeskTop.
                    frmDT = (FrmDeskTop)fList[i];
                }
            }
            if (frmDT != null)
            {
                frmDT.BindBrands();
            }
        }

        //刷新单据模板
        private void FlashBillMode()
        {
            // Uses the same Name-based lookup as FlashDesktop, but calls the desktop's
            // FlashBillMode instead of BindBrands.
            Form[] fList = base.MdiChildren;
            FrmDeskTop frmDT = null;
            for (int i = 0; i < fList.Length; i++)
            {
                if (fList[i].Name == "FrmDeskTop")
                {
                    frmDT = (FrmDeskTop)fList[i];
                }
            }
            if (frmDT != null)
            {
                frmDT.FlashBillMode();
            }
        }

        /// <summary>
        /// Public refresh that other forms can call. It matches children by exact type, so every
        /// open desktop instance is rebound, not just the last one.
        /// </summary>
        public void FlashBrands()
        {
            try
            {
                Form[] fList = base.MdiChildren;
                for (int i = 0; i < fList.Length; i++)
                {
                    // Comparing with GetType excludes subclasses of FrmDeskTop, unlike an "is"
                    // check.
                    if (fList[i].GetType() == typeof(FrmDeskTop))
                    {
                        FrmDeskTop frmDT = (FrmDeskTop)fList[i];
                        // Any exception from listing or rebinding is swallowed by the empty catch,
                        // so a failure leaves the remaining desktops unrefreshed without telling
                        // the caller.
                        frmDT.BindBrands();
                    }
                }
            }
            catch { }
        }

        #endregion

        
    }
}
