/*
 * Backs the basic-settings dialog. On load it fills seven read-only grids (member grades, brands,
 * staff, running tags, products, projects and operators) from their business classes. Each button
 * then opens a child dialog, or deletes the selected row, and rebinds the affected grid. Every
 * grid is bound through BaseProcess.FillDataGridView with GID as the key column, and every edit or
 * delete reads that key back with FindKeyValueFormGridSingle. Access depends on the operator name
 * ("admin" alone sees cost columns, toggles the stock rule and sets privileges) and on the
 * account's IsFlagShip value. The stock rule persists across runs through the presence of
 * SaleNeedBalance.dat in the startup folder.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Entity;
using DataProcess;
using System.IO;
using System.Text;

namespace BrameVex.ParaConfig
{
    public partial class FrmConfig : ControlLibs.BaseForm
    {
        /// <summary>
        /// InitializeComponent must run first, because the checkbox exists only after it. That call
        /// also attaches chkSaleNeedBalance_CheckedChanged, so assigning Checked in this
        /// constructor can already run the handler.
        /// </summary>
        public FrmConfig()
        {
            InitializeComponent();

            // Only the file's presence decides the starting state, not its contents. If the file
            // is present, the box starts unchecked; if it is absent, the box keeps the designer
            // default of checked.
            if (File.Exists(Path.Combine(Application.StartupPath, "SaleNeedBalance.dat")))
            {
                this.chkSaleNeedBalance.Checked = false;
            }
            else
            {
                this.chkSaleNeedBalance.Checked = true;
            }

            // Only the operator named admin may change the stock rule. For everyone else the box
            // shows the saved state but is disabled, and the handler rechecks the name as well.
            if (GBL_OperatorName != "admin")
            {
                this.chkSaleNeedBalance.Enabled = false;
            }
        }

        /// <summary>
        /// All seven grids are filled before the account and mode restrictions are applied, so
        /// grids still show data even where their editing buttons end up disabled.
        /// </summary>
        private void FrmConfig_Load(object sender, EventArgs e)
        {
            this.BindMemberGradeList();
            this.BindBrandList();
            this.BindStaffList();
            this.BindRunningList();
            this.BindProducts();
            this.BindProjects();
            this.BindOperators();
            // Any IsFlagShip value other than 1 disables staff grade, staff move, product and
            // project add/modify/delete/type, member-grade editing and product score scale. Staff
            // add/modify/delete, brand, running-tag and operator buttons stay active, as do both
            // discount buttons, project score scale and batch sale cost.
            if (GBL_SoftAccount.IsFlagShip != 1)
            {
                this.btnStaffGrade.Enabled = false;
                this.btnProductAdd.Enabled = false;
                this.btnProductModify.Enabled = false;
                this.btnProductDelete.Enabled = false;
                this.btnProductType.Enabled = false;
                this.btnProjecttAdd.Enabled = false;
                this.btnProjecttModify.Enabled = false;
                this.btnProjecttDelete.Enabled = false;
                this.btnProjectType.Enabled = false;
                this.btnMemberGradeAdd.Enabled = false;
                this.btnModifyMemberGrade.Enabled = false;
                this.btnDeleteMemberGrade.Enabled = false;
                this.btnMoveStaff.Enabled = false;
                this.btnProductScoreScale.Enabled = false;
            }

            if (BaseProcess.IsProductSaleModel)
            {
                // Clearing the page's parent removes the brand tab from tcMain in product-sale
                // mode. The brand grid was already bound above, but it is no longer reachable.
                this.tpBrand.Parent = null;
            }
        }

        #region 会员等级绑定

        /// <summary>
        /// Rebuilds the member grade grid from scratch: it fetches all grades, converts the array
        /// to a DataSet and describes the seven visible columns.
        /// </summary>
        private void BindMemberGradeList()
        {
            //绑定会员等级列表
            MemberGrade bll= new MemberGrade();
            MemberGradeInfo[] items = bll.GetList();
            DataSet ds = BaseProcess.GetDataSet(items);
            // Each column spec packs a field name, a header caption and a width, separated by
            // colons. For example, "CardFee:卡费(元):122" shows field CardFee under that caption at
            // width 122.
            string[] columns = new string[7];
            columns[0] = "GID:GID:80";
            columns[1] = "GradeName:等级名称:165";
            columns[2] = "CardFee:卡费(元):122";
            columns[3] = "ProjectDiscount:项目折扣:100";
            columns[4] = "ProductDiscount:产品折扣:100";
            columns[5] = "ConvertRate:积分折现比例:100";
            columns[6] = "ExpiredDay:有效天数:80";
            // GID is passed as the key column, and the edit and delete handlers read it back from
            // the selected row.
            BaseProcess.FillDataGridView(this.dgvMemberGradeList, "GID", columns, ds);
        }

        /// <summary>
        /// The grid refreshes only when the dialog returns OK, so a cancelled add leaves the
        /// current view untouched.
        /// </summary>
        private void btnMemberGradeAdd_Click(object sender, EventArgs e)
        {
            FrmMemberGradeOP frm = new FrmMemberGradeOP();
            if (frm.ShowDialog(this) == DialogResult.OK)
            {
                this.BindMemberGradeList();
            }
        }

        private void btnModifyMemberGrade_Click(object sender, EventArgs e)
        {
            // The selected key is re-read from storage instead of trusting the grid row, so a
            // grade removed elsewhere is detected before editing.
            string id = BaseProcess.FindKeyValueFormGridSingle(this.dgvMemberGradeList).ToString();
            MemberGrade bll = new MemberGrade();
            MemberGradeInfo it = bll.GetItem(id);
            // A null or empty GradeName is how this handler recognises a missing record. It
            // reports the problem and rebinds so the stale row disappears.
            if (it.GradeName != null && it.GradeName != "")
            {
                FrmMemberGradeOP frm = new FrmMemberGradeOP(it);
                if (frm.ShowDialog(this) == DialogResult.OK)
                {
                    this.BindMemberGradeList();
                }
            }
            else
            {
                BaseProcess.Msg("会员等级已经不存在！");
                this.BindMemberGradeList();
            }
        }

        private void btnDeleteMemberGrade_Click(object sender, EventArgs e)
        {
            string id = BaseProcess.FindKeyValueFormGridSingle(this.dgvMemberGradeList).ToString();
            MemberGrade bll = new MemberGrade();
            // A grade still assigned to members is refused before the user is asked to confirm, so
            // only unused grades ever reach Delete.
            if (bll.IsHaveMembers(id))
            {
                BaseProcess.Msg("当前会员等级下有会员，不能执行删除！");
                return;
            }
            if (BaseProcess.Confirm("确认删除会员等级吗？"))
            {
                // When Delete returns false, nothing is shown and the grid is not rebound.
                if (bll.Delete(id))
                {
                    this.BindMemberGradeList();
                }
            }
        }

        #endregion

        #region 品牌设置绑定

        /// <summary>
        /// Loads brands with an empty filter argument and shows six columns. The trailing
        /// comma-separated field list is passed to FillDataGridView alongside the column specs.
        /// </summary>
        private void BindBrandList()
        {
            Brand bll = new Brand();
            BrandInfo[] items = bll.GetList("");
            DataSet ds = BaseProcess.GetDataSet(items);
            string[] columns = new string[6];
            columns[0] = "GID:GID:80";
            columns[1] = "BrandName:手牌名称:165";
            columns[2] = "TypeName:类型名称:122";
            columns[3] = "BrandCode:手牌内码:100";
            columns[4] = "GenderName:性别:100";
            columns[5] = "IsSysName:属性:80";
            BaseProcess.FillDataGridView(this.dgvBrandList, "GID", columns, ds,"TypeName,GenderName");
        }

        private void btnBrandAdd_Click(object sender, EventArgs e)
        {
            FrmBrandOP frm = new FrmBrandOP();
            if (frm.ShowDialog(this) == DialogResult.OK)
            {
                this.BindBrandList();
            }
        }

        private void btnBrandModify_Click(object sender, EventArgs e)
        {
            string id = BaseProcess.FindKeyValueFormGridSingle(this.dgvBrandList).ToString();
            Brand bll = new Brand();
            BrandInfo it = bll.GetItem(id);
            if (it.BrandName != null && it.BrandName != "")
            {
                FrmBrandOP frm = new FrmBrandOP(it);
                if (frm.ShowDialog(this) == DialogResult.OK)
                {
                    this.BindBrandList();
                }
            }
            else
            {
                BaseProcess.Msg("手牌已经不存在！");
                this.BindBrandList();
            }
        }

        private void btnBrandDelete_Click(object sender, EventArgs e)
        {
            // Confirmation comes before the key is read. The grid is rebound whether or not Delete
            // succeeds, so a row that vanished elsewhere also drops out.
            if (BaseProcess.Confirm("确认删除吗？"))
            {
                string id = BaseProcess.FindKeyValueFormGridSingle(this.dgvBrandList).ToString();
                Brand bll = new Brand();
                if (!bll.Delete(id))
                {
                    BaseProcess.Msg("删除手牌发生故障，操作失败了！");
                }
                this.BindBrandList();
            }
        }

        /// <summary>
        /// The type dialog's result is ignored and the brand grid is always rebound, since the
        /// TypeName column may change through that dialog.
        /// </summary>
        private void btnBrandType_Click(object sender, EventArgs e)
        {
            FrmBrandTypeList frm = new FrmBrandTypeList();
            frm.ShowDialog(this);
            this.BindBrandList();
        }
        #endregion

        #region 员工设置绑定

        private void BindStaffList() 
        {
            Staff bll = new Staff();
            StaffInfo[] items = null;
            // Non-flagship accounts list only staff under BaseProcess.SoftAccountID; flagship
            // accounts pass 0 in that position instead. The ShopName column shows each row's shop.
            if (GBL_SoftAccount.IsFlagShip != 1)
            {
                items = bll.GetList("", BaseProcess.SoftAccountID);
            }
            else
            {
                items = bll.GetList("", 0);
            }
            DataSet ds = BaseProcess.GetDataSet(items);
            string[] columns = new string[11];
            columns[0] = "GID:GID:80";
            columns[1] = "ShopName:所属店:120";
            columns[2] = "StaffName:员工姓名:80";
            columns[3] = "StaffCode:员工牌号:80";
            columns[4] = "PinYin:拼音简拼:80";
            columns[5] = "GradeName:员工等级:100";
            columns[6] = "Telephone:联系电话:80";
            columns[7] = "GenderName:性别:80";
            columns[8] = "BirthDay:员工生日:100";
            columns[9] = "IDCard:身份证号:120";
            columns[10] = "JoinTime:入职时间:100";
            BaseProcess.FillDataGridView(this.dgvStaffList, "GID", columns, ds,"GradeName,GenderName");
        }

        private void btnStaffAdd_Click(object sender, EventArgs e)
        {
            FrmStaffOP frm = new FrmStaffOP();
            if (frm.ShowDialog(this) == DialogResult.OK)
            {
                this.BindStaffList();
            }
        }

        private void btnStaffModify_Click(object sender, EventArgs e)
        {
            string id = BaseProcess.FindKeyValueFormGridSingle(this.dgvStaffList).ToString();
            Staff bll = new Staff();
            StaffInfo it = bll.GetItem(id);
            if (it.StaffName != null && it.StaffName != "")
            {
                FrmStaffOP frm = new FrmStaffOP(it);
                if (frm.ShowDialog(this) == DialogResult.OK)
                {
                    this.BindStaffList();
                }
            }
            else
            {
                BaseProcess.Msg("员工信息已经不存在！");
                this.BindStaffList();
            }
        }

        private void btnStaffDelete_Click(object sender, EventArgs e)
        {
            if (BaseProcess.Confirm("确认删除吗？"))
            {
                string id = BaseProcess.FindKeyValueFormGridSingle(this.dgvStaffList).ToString();
                Staff bll = new Staff();
                if (!bll.Delete(id))
                {
                    BaseProcess.Msg("删除失败，可能信息已经不存在！");
                }
                this.BindStaffList();
            }
        }

        /// <summary>
        /// The grid is always rebound after the grade dialog closes, because staff rows display
        /// GradeName.
        /// </summary>
        private void btnStaffGrade_Click(object sender, EventArgs e)
        {
            FrmStaffGradeList frm = new FrmStaffGradeList();
            frm.ShowDialog(this);
            this.BindStaffList();
        }

        #endregion

        /// <summary>
        /// Uses the same re-fetch existence check as the modify handler before opening FrmStaffMove
        /// with the current record. An OK result rebinds the staff grid so it reflects the move.
        /// </summary>
        private void btnMoveStaff_Click(object sender, EventArgs e)
        {
            string id = BaseProcess.FindKeyValueFormGridSingle(this.dgvStaffList).ToString();
            Staff bll = new Staff();
            StaffInfo it = bll.GetItem(id);
            if (it.StaffName != null && it.StaffName != "")
            {
                FrmStaffMove frm = new FrmStaffMove(it);
                if (frm.ShowDialog(this) == DialogResult.OK)
                {
                    this.BindStaffList();
                }
            }
            else
            {
                BaseProcess.Msg("员工信息已经不存在！");
                this.BindStaffList();
            }
        }

        #region 流水牌设置绑定
        /// <summary>
        /// Lists every running tag with five columns, including its current status text, keyed by
        /// GID like the other grids.
        /// </summary>
        private void BindRunningList()
        {
            Running bll = new Running();
            RunningInfo[] items = bll.GetList();
            DataSet ds = BaseProcess.GetDataSet(items);
            string[] columns = new string[5];
            columns[0] = "GID:GID:80";
            columns[1] = "RunningCode:流水牌号:125";
            columns[2] = "TypeName:流水牌类型:170";
            columns[3] = "StaffName:员工姓名:170";
            columns[4] = "StatusName:当前状态:100";
            BaseProcess.FillDataGridView(this.dgvRunning, "GID", columns, ds, "TypeName,StaffName");
        }

        private void btnRunningAdd_Click(object sender, EventArgs e)
        {
            FrmRunningOP frm = new FrmRunningOP();
            if (frm.ShowDialog(this) == DialogResult.OK)
            {
                this.BindRunningList();
            }
        }

        /// <summary>
        /// The batch dialog follows the single-add rule: the grid refreshes only on OK.
        /// </summary>
        private void btnRunningAddBatch_Click(object sender, EventArgs e)
        {
            FrmRunningBatchOP frm = new FrmRunningBatchOP();
            if (frm.ShowDialog(this) == DialogResult.OK)
            {
                this.BindRunningList();
            }
        }

        private void btnRunningDelete_Click(object sender, EventArgs e)
        {
            if (BaseProcess.Confirm("确认删除吗？"))
            {
                string id = BaseProcess.FindKeyValueFormGridSingle(this.dgvRunning).ToString();
                Running bll = new Running();
                if (!bll.Delete(id))
                {
                    BaseProcess.Msg("删除失败，发生了系统故障！");
                }
                this.BindRunningList();
            }
        }

        private void btnRunningType_Click(object sender, EventArgs e)
        {
            FrmRunningTypeList frm = new FrmRunningTypeList();
            frm.ShowDialog(this);
            this.BindRunningList();
        }
        #endregion

        #region 产品设置绑定
        /// <summary>
        /// The trimmed search box text is passed as the second GetList argument. Every rebind after
        /// add, edit, delete or type changes therefore keeps the current search applied, and an
        /// empty box passes an empty string.
        /// </summary>
        private void BindProducts()
        {
            string code = this.txtProductCode.Text.Trim();
            Product bll = new Product();
            ProductInfo[] items = bll.GetList("",code);
            DataSet ds = BaseProcess.GetDataSet(items);
            string[] columns =null;
            // Admin gets 15 columns, including CostPrice and SaleCost. Anyone else gets 13, the
            // same list without those two, so the columns after SalePrice sit two positions
            // earlier.
            if (GBL_OperatorName == "admin")
            {
                columns = new string[15];
                columns[0] = "GID:GID:80";
                columns[1] = "ProductCode:产品条码:80";
                columns[2] = "PinYin:简拼:65";
                columns[3] = "ProductName:产品名称:80";
                columns[4] = "TypeName:产品类型:100";
                columns[5] = "SalePrice:售价:80";
                columns[6] = "CostPrice:成本价:80";
                columns[7] = "SaleCost:销售成本:80";
                columns[8] = "UnitName:计量单位:100";
                columns[9] = "ProductSpec:产品规格:100";
                columns[10] = "ProductColor:产品颜色:100";
                columns[11] = "AlertThreshold:警报阈值:80";
                columns[12] = "ExpiredDay:保质期:70";
                columns[13] = "CanSaleName:外卖:70";
                columns[14] = "ScoreScale:积分比:65";
            } 
            else
            {
                columns = new string[13];
                columns[0] = "GID:GID:80";
                columns[1] = "ProductCode:产品条码:80";
                columns[2] = "PinYin:简拼:65";
                columns[3] = "ProductName:产品名称:80";
                columns[4] = "TypeName:产品类型:100";
                columns[5] = "SalePrice:售价:80";
                columns[6] = "UnitName:计量单位:100";
                columns[7] = "ProductSpec:产品规格:100";
                columns[8] = "ProductColor:产品颜色:100";
                columns[9] = "AlertThreshold:警报阈值:80";
                columns[10] = "ExpiredDay:保质期:70";
                columns[11] = "CanSaleName:外卖:70";
                columns[12] = "ScoreScale:积分比:65";
            }
            BaseProcess.FillDataGridView(this.dgvProduct, "GID", columns, ds,"TypeName,UnitName,CanSaleName");
        }

        /// <summary>
        /// Unlike the modify handler, this does not check the dialog result; the product grid is
        /// rebound after every add dialog closes.
        /// </summary>
        private void btnProductAdd_Click(object sender, EventArgs e)
        {
            FrmProductOP frm = new FrmProductOP();
            frm.ShowDialog(this);
            this.BindProducts();
        }

        private void btnProductModify_Click(object sender, EventArgs e)
        {
            string id = BaseProcess.FindKeyValueFormGridSingle(this.dgvProduct).ToString();
            Product bll = new Product();
            ProductInfo it = bll.GetItem(id);
            if (it.ProductName != null && it.ProductName != "")
            {
                FrmProductOP frm = new FrmProductOP(it);
                if (frm.ShowDialog(this) == DialogResult.OK)
                {
                    this.BindProducts();
                }
            }
            else
            {
                BaseProcess.Msg("产品信息已经不存在！");
                this.BindProducts();
            }
        }

        /// <summary>
        /// Existence is checked before asking for confirmation. Cancelling leaves the grid as it
        /// is, while both delete outcomes rebind it.
        /// </summary>
        private void btnProductDelete_Click(object sender, EventArgs e)
        {
            string id = BaseProcess.FindKeyValueFormGridSingle(this.dgvProduct).ToString();
            Product bll = new Product();
            ProductInfo it = bll.GetItem(id);
            if (it.ProductName != null && it.ProductName != "")
            {
                if (BaseProcess.Confirm("确认删除吗？\r\n如产品在其他地方引用了，则导致引用无效\r\n请谨慎操作！"))
                {
                    if (bll.Delete(id))
                    {
                        this.BindProducts();
                    }
                    else
                    { 
                        BaseProcess.Msg("删除信息失败，发生了系统故障！");
                        this.BindProducts();
                    }
                }
            }
            else
            {
                BaseProcess.Msg("产品信息已经不存在！");
                this.BindProducts();
            }
        }

        /// <summary>
        /// Returns early only on an empty key. An existing product opens its discount list, and no
        /// rebind follows because none of the product grid's columns show discounts.
        /// </summary>
        private void btnProductDiscount_Click(object sender, EventArgs e)
        {
            string id = BaseProcess.FindKeyValueFormGridSingle(this.dgvProduct).ToString();
            if (id==null || id=="")
            {
                BaseProcess.Msg("请选择产品！");
                return;
            }
            Product bll = new Product();
            ProductInfo it = bll.GetItem(id);
            if (it.ProductName != null && it.ProductName != "")
            {
                FrmProductDiscountList frm = new FrmProductDiscountList(it);
                frm.ShowDialog(this);
            }
            else
            {
                BaseProcess.Msg("产品已经不存在！");
            }
        }

        private void btnProductType_Click(object sender, EventArgs e)
        {
            FrmProductTypeList frm = new FrmProductTypeList();
            frm.ShowDialog(this);
            this.BindProducts();
        }
        #endregion

        #region 项目绑定

        /// <summary>
        /// Mirrors BindProducts: the trimmed search text filters the list, admin sees eight columns
        /// including CostPrice, and everyone else sees seven.
        /// </summary>
        private void BindProjects()
        {
            string code = this.txtProjectCode.Text.Trim();
            Project bll = new Project();
            ProjectInfo[] items = bll.GetList("",code);
            DataSet ds = BaseProcess.GetDataSet(items);
            string[] columns = null;
            if (GBL_OperatorName == "admin")
            {
                columns = new string[8];
                columns[0] = "GID:GID:80";
                columns[1] = "ProjectCode:项目编号:80";
                columns[2] = "PinYin:简拼:65";
                columns[3] = "ProjectName:项目名称:95";
                columns[4] = "TypeName:项目类型:100";
                columns[5] = "SalePrice:项目单价:80";
                columns[6] = "CostPrice:服务成本:80";
                columns[7] = "ScoreScale:积分比:65";
            }
            else
            {
                columns = new string[7];
                columns[0] = "GID:GID:80";
                columns[1] = "ProjectCode:项目编号:80";
                columns[2] = "PinYin:简拼:65";
                columns[3] = "ProjectName:项目名称:95";
                columns[4] = "TypeName:项目类型:100";
                columns[5] = "SalePrice:项目单价:80";
                columns[6] = "ScoreScale:积分比:65";
            }
            BaseProcess.FillDataGridView(this.dgvProject, "GID", columns, ds,"TypeName");
        }

        /// <summary>
        /// As with products, the project grid is rebound whatever the add dialog returns.
        /// </summary>
        private void btnProjectAdd_Click(object sender, EventArgs e)
        {
            FrmProjectOP frm = new FrmProjectOP();
            frm.ShowDialog(this);
            this.BindProjects();
        }

        private void btnProjectModify_Click(object sender, EventArgs e)
        {
            string id = BaseProcess.FindKeyValueFormGridSingle(this.dgvProject).ToString();
            Project bll = new Project();
            ProjectInfo it = bll.GetItem(id);
            if (it.ProjectName != null && it.ProjectName != "")
            {
                FrmProjectOP frm = new FrmProjectOP(it);
                if (frm.ShowDialog(this) == DialogResult.OK)
                {
                    this.BindProjects();
                }
            }
            else
            {
                BaseProcess.Msg("项目信息已经不存在！");
                this.BindProjects();
            }
        }

        /// <summary>
        /// Uses the same order as product deletion: re-fetch, confirm, delete, then rebind on
        /// either delete outcome.
        /// </summary>
        private void btnProjectDelete_Click(object sender, EventArgs e)
        {
            string id = BaseProcess.FindKeyValueFormGridSingle(this.dgvProject).ToString();
            Project bll = new Project();
            ProjectInfo it = bll.GetItem(id);
            if (it.ProjectName != null && it.ProjectName != "")
            {
                if (BaseProcess.Confirm("确认删除吗？\r\n如项目在其他地方引用了，则导致引用无效\r\n请谨慎操作！"))
                {
                    if (bll.Delete(id))
                    {
                        this.BindProjects();
                    }
                    else
                    {
                        BaseProcess.Msg("删除信息失败，发生了系统故障！");
                        this.BindProjects();
                    }
                }
            }
            else
            {
                BaseProcess.Msg("项目信息已经不存在！");
                this.BindProjects();
            }
        }

        private void btnProjectDiscount_Click(object sender, EventArgs e)
        {
            string id = BaseProcess.FindKeyValueFormGridSingle(this.dgvProject).ToString();
            if (id == null || id == "")
            {
                BaseProcess.Msg("请选择项目！");
                return;
            }
            Project bll = new Project();
            ProjectInfo it = bll.GetItem(id);
            if (it.ProjectName != null && it.ProjectName != "")
            {
                FrmProjectDiscountList frm = new FrmProjectDiscountList(it);
                frm.ShowDialog(this);
            }
            else
            {
                BaseProcess.Msg("项目已经不存在！");
            }
        }

        private void btnProjectType_Click(object sender, EventArgs e)
        {
            FrmProjectTypeList frm = new FrmProjectTypeList();
            frm.ShowDialog(this);
            this.BindProjects();
        }
        #endregion

        #region 操作员设置绑定
        /// <summary>
        /// Shows nine columns per operator, including the CostPriceView and DiscountChange values
        /// that btnSpePower_Click also writes out.
        /// </summary>
        private void BindOperators()
        {
            Operator bll = new Operator();
            OperatorInfo[] items = bll.GetList();
            DataSet ds = BaseProcess.GetDataSet(items);
            string[] columns = new string[9];
            columns[0] = "GID:GID:80";
            columns[1] = "AccountName:登录账户:80";
            columns[2] = "StaffName:绑定员工:100";
            columns[3] = "IsRootName:角色:80";
            columns[4] = "GroupName:权限组:120";
            columns[5] = "IsLockedName:当前状态:80";
            columns[6] = "CostPriceView:进货价查看:80";
            columns[7] = "DiscountChange:折扣率修改:80";
            columns[8] = "Remark:备注说明:100";
            BaseProcess.FillDataGridView(this.dgvOperator, "GID", columns, ds,"IsRootName,GroupName");
        }

        private void btnOperatorAdd_Click(object sender, EventArgs e)
        {
            FrmOperatorOP frm = new FrmOperatorOP();
            if (frm.ShowDialog(this) == DialogResult.OK)
            {
                this.BindOperators();
            }
        }

        private void btnOperatorModify_Click(object sender, EventArgs e)
        {
            string id = BaseProcess.FindKeyValueFormGridSingle(this.dgvOperator).ToString();
            Operator bll = new Operator();
            OperatorInfo it = bll.GetItem(id);
            if (it.AccountName != null && it.AccountName != "")
            {
                FrmOperatorOP frm = new FrmOperatorOP(it);
                if (frm.ShowDialog(this) == DialogResult.OK)
                {
                    this.BindOperators();
                }
            }
            else
            {
                BaseProcess.Msg("操作员已经不存在！");
            }
        }

        /// <summary>
        /// The checks run in order: empty key, missing record, then IsRoot equal to 1, which marks
        /// the reserved operator. The user is asked to confirm only after all three pass.
        /// </summary>
        private void btnOperatorDelete_Click(object sender, EventArgs e)
        {
            string id = BaseProcess.FindKeyValueFormGridSingle(this.dgvOperator).ToString();
            if (id == null || id == "")
            {
                BaseProcess.Msg("请先选择操作员！");
                return;
            }

            Operator bll = new Operator();
            OperatorInfo it = bll.GetItem(id);
            if (it.AccountName == null || it.AccountName == "")
            {
                BaseProcess.Msg("没有检索到此操作员！");
                return;
            }
            if (it.IsRoot == 1)
            {
                BaseProcess.Msg("此操作员为系统保留操作员，无法删除！");
                return;
            }

            if (BaseProcess.Confirm("确认删除吗？"))
            {
                if (bll.Delete(id))
                {
                    BaseProcess.Msg("删除成功");
                }
                else
                {
                    BaseProcess.Msg("发生系统错误，删除失败了！");
                }
                // The operator grid is rebound after both success and failure messages.
                this.BindOperators();
            }
        }

        /// <summary>
        /// The power-group dialog's result is ignored and operators are always rebound, since rows
        /// display GroupName.
        /// </summary>
        private void btnPowerGroup_Click(object sender, EventArgs e)
        {
            FrmPowerGroupList frm = new FrmPowerGroupList();
            frm.ShowDialog(this);
            this.BindOperators();
        }

        #endregion

        /// <summary>
        /// This handler does nothing for anyone but admin. Checking the box deletes
        /// SaleNeedBalance.dat and sets BaseProcess.IsSaleNeedBalance to true; unchecking creates
        /// the file if it is missing and sets the flag to false. For example, if admin unchecks the
        /// box, the file appears, and the next time the form opens the constructor starts the box
        /// unchecked.
        /// </summary>
        private void chkSaleNeedBalance_CheckedChanged(object sender, EventArgs e)
        {
            if (GBL_OperatorName == "admin")
            {
                string fp = Path.Combine(Application.StartupPath, "SaleNeedBalance.dat");
                if (this.chkSaleNeedBalance.Checked)
                {
                    if (File.Exists(fp))
                    {
                        File.Delete(fp);
                    }
                    BaseProcess.IsSaleNeedBalance = true;
                }
                else
                {
                    if (!File.Exists(fp))
                    {
                        // The file is written only when it does not yet exist, with the UTF-8 text
                        // "0". Its content is never read here, since the constructor only tests
                        // for presence.
                        FileStream stream = new FileStream(fp, FileMode.OpenOrCreate, FileAccess.ReadWrite);
                        byte[] data = Encoding.UTF8.GetBytes("0");
                        stream.Write(data, 0, data.Length);
                        stream.Close();
                        stream.Dispose();
                    }
                    BaseProcess.IsSaleNeedBalance = false;
                }
            }
        }

        /// <summary>
        /// The filter is read inside BindProducts, so searching is simply a rebind with the current
        /// box text; the project search works the same way.
        /// </summary>
        private void btnProductSearch_Click(object sender, EventArgs e)
        {
            this.BindProducts();
        }

        private void btnProjectSearch_Click(object sender, EventArgs e)
        {
            this.BindProjects();
        }

        /// <summary>
        /// The batch score-scale dialog refreshes products only on OK, so the ScoreScale column
        /// shows the new ratios.
        /// </summary>
        private void btnProductScoreScale_Click(object sender, EventArgs e)
        {
            FrmProductScoreScale F = new FrmProductScoreScale();
            if (F.ShowDialog(this) == DialogResult.OK)
            {
                this.BindProducts();
            }
        }

        private void btnProjectScoreScale_Click(object sender, EventArgs e)
        {
            FrmProjectScoreScale F = new FrmProjectScoreScale();
            if (F.ShowDialog(this) == DialogResult.OK)
            {
                this.BindProjects();
            }
        }

        /// <summary>
        /// The batch sale-cost change refreshes products on OK. Only the admin column set displays
        /// SaleCost.
        /// </summary>
        private void btnSaleCostSetBatch_Click(object sender, EventArgs e)
        {
            FrmBatchChangeSaleCost f = new FrmBatchChangeSaleCost();
            if (f.ShowDialog(this) == DialogResult.OK)
            {
                this.BindProducts();
            }
        }

        /// <summary>
        /// This is restricted to admin at click time, although the button is never disabled here.
        /// The selected operator is re-fetched and edited in FrmSpePowerConfig, and the dialog's
        /// Result is saved to a .pwt file in the startup folder.
        /// </summary>
        private void btnSpePower_Click(object sender, EventArgs e)
        {
            if (GBL_OperatorName != "admin")
            {
                BaseProcess.Msg("请使用admin这个操作员进行本操作！");
                return;
            }
            string id = BaseProcess.FindKeyValueFormGridSingle(this.dgvOperator).ToString();
            Operator bll = new Operator();
            OperatorInfo it = bll.GetItem(id);
            if (it.AccountName != null && it.AccountName != "")
            {
                CommForms.FrmSpePowerConfig frm = new CommForms.FrmSpePowerConfig(it);
                if (frm.ShowDialog(this) == DialogResult.OK)
                {
                    OperatorInfo result = frm.Result;

                    // The file name comes from Operator.OperatorKey over the account name and
                    // account ID, giving each operator a separate file beside the executable.
                    string fileName = bll.OperatorKey(it.AccountName, it.AccountID);
                    // The content is the text of the two flags, lowercased and joined by a comma.
                    // For example, values that print as True and False give "true,false".
                    string context = result.CostPriceView.ToString().ToLower()+","+result.DiscountChange.ToString().ToLower();

                    // The boolean result of the write chooses which message is shown; the operator
                    // grid is rebound either way.
                    if (BaseProcess.WriteStringToFile(Path.Combine(Application.StartupPath, fileName + ".pwt"), context))
                    {
                        BaseProcess.Msg("特权设置成功！");
                    }
                    else
                    {
                        BaseProcess.Msg("请检查本程序安装目录是否有可写权限！");
                    }

                    this.BindOperators();
                }
            }
            else
            {
                BaseProcess.Msg("操作员已经不存在！");
            }
        }
    }
}
