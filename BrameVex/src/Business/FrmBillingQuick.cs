using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;
using ControlLibs;
using DataProcess;
using Entity;
using FuncUtility;

namespace BrameVex.Business
{
    /// <summary>
    /// 手牌开单：打开手牌上的单据或为手牌开新单，添加项目（服务员工）和产品（销售员工），
    /// 会员可用计次套餐（ConsumeType 1 单次计费、2 充次计费）和折扣套餐（3）；套餐所付不计入应收
    /// </summary>
    public partial class FrmBillingQuick : BaseForm
    {
        private BrandInfo brand;
        private string memberGID;
        private MemberInfo mi = null;
        private MemberGradeInfo mgi = new MemberGradeInfo();
        private BillMainInfo bmi;
        // 出货仓库：默认仓库，无则""（结账时按默认仓库出库）
        private string DepotID = "";
        // 单据行；行的ItemTag为其员工记录的GID（无员工为""）
        private ArrayList items = new ArrayList();
        private ArrayList servers = new ArrayList();
        private ArrayList sells = new ArrayList();

        public FrmBillingQuick(BrandInfo brand, string memberGID)
        {
            InitializeComponent();
            this.brand = brand;
            this.memberGID = memberGID ?? "";
        }

        private void FrmBillingQuick_Load(object sender, EventArgs e)
        {
            bmi = new BillMain().GetItem(brand.BillID ?? "");
            if (bmi.BillCode != "" && bmi.Status != 1)
            {
                items.AddRange(new BillItem().GetList(bmi.GID));
                servers.AddRange(new BillProjectServer().GetList(bmi.GID));
                sells.AddRange(new BillProductSell().GetList(bmi.GID));
                if (memberGID == "")
                {
                    memberGID = bmi.MemberID;
                }
            }
            else
            {
                // 手牌空闲（或所指单据已不存在、已结账）：开新单
                bmi = new BillMainInfo();
                bmi.GID = "";
                bmi.BillCode = Utils.CreateSNNumber("KD-" + GBL_SoftAccount.ID);
            }

            ArrayList suits = new ArrayList();
            if (memberGID != "")
            {
                mi = new DataProcess.Member().GetItem(memberGID);
                if (mi.MemberName == "")
                {
                    BaseProcess.Msg("会员已经不存在");
                    this.DialogResult = DialogResult.Cancel;
                    return;
                }
                mgi = new MemberGrade().GetItem(mi.GradeID);
                foreach (MemberCountSuitInfo c in new MemberCountSuit().GetListByMember(mi.GID))
                {
                    if (c.BalanceCount > 0) suits.Add(c);
                }
                foreach (MemberDiscountSuitInfo d in new MemberDiscountSuit().GetListByMember(mi.GID))
                {
                    if (d.BalanceFee > 0) suits.Add(d);
                }
            }
            lblBill.Text = "手牌：" + brand.BrandName + "    单号：" + bmi.BillCode + "    会员：" + (mi == null ? "非会员" : mi.MemberName + "（" + mi.GradeName + "）");
            BaseProcess.FillComboBox(cboSuit, "SuitName", "GID", suits.ToArray(), "普通消费", null);

            BaseProcess.FillComboBox(cboProject, "ProjectName", "GID", new Project().GetList(""), null, null);
            FillStaff(cboStaff);
            BaseProcess.FillComboBox(cboProduct, "ProductName", "GID", new Product().GetList(""), null, null);
            FillStaff(cboSaleStaff);

            ProductDepotInfo[] depots = new DataProcess.ProductDepot().GetList();
            DepotID = depots.Length > 0 ? depots[0].GID : "";
            BindItems();
        }

        /// <summary>
        /// 员工下拉框：首项为（无），即不计提成
        /// </summary>
        internal static void FillStaff(ComboBox cbo)
        {
            StaffInfo none = new StaffInfo();
            none.GID = "";
            none.StaffName = "（无）";
            BaseProcess.FillComboBox(cbo, "StaffName", "GID", new Staff().GetList("", BaseProcess.SoftAccountID), none, null);
        }

        private void btnAddProject_Click(object sender, EventArgs e)
        {
            ProjectInfo pi = cboProject.SelectedItem as ProjectInfo;
            if (pi == null)
            {
                BaseProcess.Msg("请选择项目");
                return;
            }
            BillItemInfo bii = AddLine(0, pi.GID, pi.ProjectName, pi.SalePrice);
            StaffInfo si = (StaffInfo)cboStaff.SelectedItem;
            if (bii == null || si == null || si.GID == "")
            {
                BindItems();
                return;
            }

            // 项目提成：比例大于0.5为固定金额，否则按业绩（本行金额）计
            BillProjectServerInfo bps = new BillProjectServerInfo();
            bps.GID = Utils.GID;
            bps.StaffID = si.GID;
            bps.StaffName = si.StaffName;
            bps.ProjectName = pi.ProjectName;
            bps.PerforAmt = bii.TotalFee;
            bps.DeductScale = new ProjectDeduct().GetItem(si.GradeID, pi.GID).DeductScale;
            bps.DeductFee = StaffDeduct.Amount(bps.DeductScale, bps.PerforAmt);
            // 顾客指定该员工为点客，否则为轮客；水牌类型取该员工水牌的类型
            bps.TurnTypeName = chkPoint.Checked ? "点客" : "轮客";
            bps.RunningTypeName = "";
            foreach (RunningInfo ri in new Running().GetList())
            {
                if (ri.StaffID == si.GID) bps.RunningTypeName = ri.TypeName;
            }
            bps.CreateTime = DateTime.Now;
            servers.Add(bps);
            bii.ItemTag = bps.GID;
            BindItems();
        }

        private void btnAddProduct_Click(object sender, EventArgs e)
        {
            ProductInfo pi = cboProduct.SelectedItem as ProductInfo;
            if (pi == null)
            {
                BaseProcess.Msg("请选择产品");
                return;
            }
            if (BaseProcess.IsSaleNeedBalance && new ProductBalance().GetBalance(DepotID, pi.GID) < Used(pi.GID, null) + 1)
            {
                BaseProcess.Msg("商品【" + pi.ProductName + "】库存不足");
                return;
            }
            BillItemInfo bii = AddLine(1, pi.GID, pi.ProductName, pi.SalePrice);
            StaffInfo si = (StaffInfo)cboSaleStaff.SelectedItem;
            if (bii == null || si == null || si.GID == "")
            {
                BindItems();
                return;
            }

            // 销售提成，同产品销售开单：折扣套餐按规则中该套餐的比例
            ProductDeductInfo pdi = new ProductDeduct().GetItem(si.GradeID, pi.GID);
            BillProductSellInfo bps = new BillProductSellInfo();
            bps.GID = Utils.GID;
            bps.ProductID = pi.GID;
            bps.StaffID = si.GID;
            bps.StaffName = si.StaffName;
            bps.StaffCode = si.StaffCode;
            bps.PerforAmt = bii.TotalFee;
            if (pdi.GID != "")
            {
                bps.DeductScale = pdi.DeductScale;
                bps.IsNet = pdi.IsReduceCost;
                if (bii.ConsumeType == 3)
                {
                    string suitID = ((MemberDiscountSuitInfo)cboSuit.SelectedItem).SuitID + ":";
                    foreach (string s in pdi.DiscountSuitDeduct.Split('|'))
                    {
                        if (s.StartsWith(suitID) && s.Split(':').Length == 2) bps.DeductScale = Utils.GetDecimal(s.Split(':')[1]);
                    }
                }
            }
            if (bps.DeductScale > 0.5m)
            {
                bps.DeductAmt = bps.DeductScale;
            }
            else
            {
                bps.DeductAmt = Utils.RoundDecimal((bps.PerforAmt - (bps.IsNet == 1 ? pi.SaleCost : 0)) * bps.DeductScale, 4);
                if (bps.DeductAmt < 0) bps.DeductAmt = 0;
            }
            sells.Add(bps);
            bii.ItemTag = bps.GID;
            BindItems();
        }

        /// <summary>
        /// 按所选消费方式加一行（数量1）；套餐不含该条目或余量不足时提示并返回null
        /// </summary>
        private BillItemInfo AddLine(int itemType, string id, string name, decimal orign)
        {
            BillItemInfo bii = new BillItemInfo();
            bii.GID = Utils.GID;
            bii.ItemID = id;
            bii.ItemName = name;
            bii.ItemType = itemType;
            bii.TypeName = itemType == 0 ? "项目" : "产品";
            bii.ItemTag = "";
            bii.SuitRefererID = "";
            bii.OrignFee = orign;
            bii.UsageAmt = 1;
            bii.DeductFee = Price(id, orign, itemType == 0);
            bii.CreateTime = DateTime.Now;

            MemberCountSuitInfo mcs = cboSuit.SelectedItem as MemberCountSuitInfo;
            MemberDiscountSuitInfo mds = cboSuit.SelectedItem as MemberDiscountSuitInfo;
            if (mcs != null)
            {
                // 套餐条目"项目ID:单次金额:剩余次数"；剩余次数为空者为充次计费，只按总次数扣
                string[] entry = null;
                foreach (string s in mcs.ProjectProperty.Split('|'))
                {
                    if (s.StartsWith(id + ":") && s.Split(':').Length == 3) entry = s.Split(':');
                }
                if (entry == null)
                {
                    BaseProcess.Msg("套餐【" + mcs.SuitName + "】不含【" + name + "】");
                    return null;
                }
                bii.ConsumeType = entry[2].Trim() == "" ? 2 : 1;
                if (Used(null, mcs.GID) + 1 > mcs.BalanceCount || bii.ConsumeType == 1 && Used(id, mcs.GID) + 1 > Utils.GetInt(entry[2]))
                {
                    BaseProcess.Msg("套餐【" + mcs.SuitName + "】次数不足");
                    return null;
                }
                bii.SuitRefererID = mcs.GID;
                bii.DeductFee = Utils.GetDecimal(entry[1]);
            }
            else if (mds != null)
            {
                // 折扣套餐价：套餐折扣与会员价取低
                DiscountSuitInfo dsi = new DiscountSuit().GetItem(mds.SuitID);
                if (dsi.Discount > 0) bii.DeductFee = Math.Min(bii.DeductFee, Utils.RoundDecimal(Off(orign, dsi.Discount), 4));
                decimal usedFee = 0;
                foreach (BillItemInfo x in items)
                {
                    if (x.SuitRefererID == mds.GID) usedFee += x.TotalFee;
                }
                if (usedFee + bii.DeductFee > mds.BalanceFee)
                {
                    BaseProcess.Msg("折扣套餐【" + mds.SuitName + "】余额不足");
                    return null;
                }
                bii.ConsumeType = 3;
                bii.SuitRefererID = mds.GID;
            }
            bii.ConsumeTypeName = new string[] { "普通消费", "计次套餐", "充次套餐", "折扣套餐" }[bii.ConsumeType];
            bii.Discount = orign > 0 ? Utils.RoundDecimal(bii.DeductFee / orign, 4) : 1;
            bii.TotalFee = Utils.RoundDecimal(bii.DeductFee * bii.UsageAmt, 4);
            items.Add(bii);
            return bii;
        }

        // 本单已录入的数量：itemID为null不限条目，suitID为null不限套餐
        private decimal Used(string itemID, string suitID)
        {
            decimal n = 0;
            foreach (BillItemInfo x in items)
            {
                if ((itemID == null || x.ItemID == itemID) && (suitID == null || x.SuitRefererID == suitID)) n += x.UsageAmt;
            }
            return n;
        }

        /// <summary>
        /// 会员价，规则同产品销售开单：等级单品折扣（否则等级折扣、不打折清单），产品另有生日和促销优惠，取最低价。
        /// 折扣值大于1为固定价格
        /// </summary>
        private decimal Price(string id, decimal orign, bool isProject)
        {
            decimal price = orign;
            if (mi != null)
            {
                ProductDiscountInfo pdi = new ProductDiscount().GetItem(id, mi.GradeID);
                string non = isProject ? mgi.NonDiscountProject : mgi.NonDiscountProduct;
                if (pdi.GradeName != "")
                {
                    price = Off(orign, pdi.Scale);
                }
                else if (mgi.GradeName != "" && non != "all" && non.IndexOf(id + ":") < 0)
                {
                    price = Off(orign, isProject ? mgi.ProjectDiscount : mgi.ProductDiscount);
                }
                PloyBirthInfo pbi = new PloyBirth().GetEnabledItem();
                if (!isProject && pbi.PloyName != "" && IsBirth(pbi) && (pbi.ProductProperty == "all" || pbi.ProductProperty.IndexOf(id) > -1))
                {
                    price = Math.Min(price, Off(orign, pbi.ProductDiscount));
                }
            }
            PloyDiscountInfo pd = new PloyDiscount().GetEnabledItem();
            if (!isProject && pd.PloyName != "" && pd.EffectHours.IndexOf(":" + DateTime.Now.Hour + ":") > -1
                && (pd.ProductProperty == "all" || pd.ProductProperty.IndexOf(id + ":") > -1))
            {
                price = Math.Min(price, Off(orign, pd.ProductDiscount));
            }
            return Utils.RoundDecimal(price, 4);
        }

        private static decimal Off(decimal orign, decimal d)
        {
            return d > 1 ? d : orign * d;
        }

        // 生日当月（IsBirthMonth 1）或生日前后Interval天内，农历会员按农历
        private bool IsBirth(PloyBirthInfo pbi)
        {
            int days = pbi.IsBirthMonth == 1 ? 0 : pbi.Interval;
            for (int i = -days; i <= days; i++)
            {
                DateTime d = DateTime.Now.AddDays(i);
                ChineseDate cd = new ChineseDate(d.Year, d.Month, d.Day, null);
                bool lunar = mi.BirthType == "Lunar";
                if ((lunar ? cd.ChineseMonth : d.Month) == mi.BirthMonth && (pbi.IsBirthMonth == 1 || (lunar ? cd.ChineseDay : d.Day) == mi.BirthDay)) return true;
            }
            return false;
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            string gid = BaseProcess.FindKeyValueFormGridSingle(dgvItems).ToString();
            foreach (BillItemInfo x in items.ToArray())
            {
                if (x.GID != gid) continue;
                items.Remove(x);
                foreach (ArrayList list in new ArrayList[] { servers, sells })
                {
                    foreach (object o in list.ToArray())
                    {
                        if (x.ItemTag != "" && (o is BillProjectServerInfo ? ((BillProjectServerInfo)o).GID : ((BillProductSellInfo)o).GID) == x.ItemTag) list.Remove(o);
                    }
                }
            }
            BindItems();
        }

        private void BindItems()
        {
            DataSet ds = BaseProcess.GetDataSet((BillItemInfo[])items.ToArray(typeof(BillItemInfo)));
            ds.Tables[0].Columns.Add("StaffName");
            foreach (DataRow r in ds.Tables[0].Rows)
            {
                foreach (BillProjectServerInfo s in servers)
                {
                    if (s.GID == r["ItemTag"].ToString()) r["StaffName"] = s.StaffName;
                }
                foreach (BillProductSellInfo s in sells)
                {
                    if (s.GID == r["ItemTag"].ToString()) r["StaffName"] = s.StaffName;
                }
            }
            string[] cols = { "GID:GID:80", "TypeName:类型:50", "ItemName:名称:140", "ConsumeTypeName:消费方式:70", "OrignFee:原价:60",
                              "DeductFee:折后价:60", "UsageAmt:数量:50", "TotalFee:合计:60", "StaffName:员工:70" };
            BaseProcess.FillDataGridViewNoSort(dgvItems, "GID", cols, ds);
            lblTotal.Text = "应收：" + ShouldPay(-1).ToString("C", GBL_NFI);
        }

        // 普通消费（非套餐）行的合计；itemType为-1不限类型
        private decimal ShouldPay(int itemType)
        {
            decimal sum = 0;
            foreach (BillItemInfo x in items)
            {
                if (x.ConsumeType == 0 && (itemType < 0 || x.ItemType == itemType)) sum += x.TotalFee;
            }
            return sum;
        }

        /// <summary>
        /// 在一个事务中保存单据、单据行、服务和销售员工记录（已有单据先删旧行再写），服务员工置为服务中，并绑定手牌
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            if (items.Count == 0)
            {
                BaseProcess.Msg("请先添加项目或产品");
                return;
            }
            bool isNew = bmi.GID == "";
            bmi.BrandID = brand.GID;
            bmi.MemberID = mi == null ? "" : mi.GID;
            bmi.MemberName = mi == null ? "" : mi.MemberName;
            bmi.Gender = mi == null ? brand.GenderName : mi.Gender;
            bmi.DepotID = DepotID;
            bmi.CustNum = 1;
            bmi.OperatorID = GBL_OperatorID;
            bmi.OperatorName = GBL_OperatorName;
            bmi.OrigPrice = 0;
            foreach (BillItemInfo x in items)
            {
                bmi.OrigPrice += x.OrignFee * x.UsageAmt;
            }
            bmi.ProjectFee = ShouldPay(0);
            bmi.ProductFee = ShouldPay(1);
            bmi.ShouldPay = ShouldPay(-1);
            if (isNew) bmi.GID = Utils.GID;

            BillMain bm = new BillMain();
            BillItem bi = new BillItem();
            BillProjectServer bps = new BillProjectServer();
            BillProductSell bpsell = new BillProductSell();
            Running r = new Running();
            bool ok = false;
            BaseProcess.StartTrans();
            try
            {
                ok = isNew ? bm.Add(bmi) : bm.Update(bmi);
                if (ok && !isNew)
                {
                    foreach (BillProjectServerInfo s in bps.GetList(bmi.GID))
                    {
                        r.SetStatus(s.StaffID, 0);
                    }
                    bi.DeleteByBillID(bmi.GID);
                    bps.DeleteByBillID(bmi.GID);
                    bpsell.DeleteByBillID(bmi.GID);
                }
                foreach (BillItemInfo x in items)
                {
                    x.BillID = bmi.GID;
                    ok = ok && bi.Add(x);
                }
                foreach (BillProjectServerInfo s in servers)
                {
                    s.BillCode = bmi.BillCode;
                    ok = ok && bps.Add(s);
                    r.SetStatus(s.StaffID, 1);
                }
                foreach (BillProductSellInfo s in sells)
                {
                    s.BillID = bmi.GID;
                    ok = ok && bpsell.Add(s);
                }
                // 会员通道（系统手牌）以会员名为牌名，结账时清空
                Brand b = new Brand();
                ok = ok && (brand.IsSys == 1 ? b.SetBillID(brand.GID, bmi.GID, bmi.MemberName) : b.SetBillID(brand.GID, bmi.GID));
            }
            catch
            {
                ok = false;
            }
            if (ok)
            {
                BaseProcess.CommitTrans();
                this.DialogResult = DialogResult.OK;
            }
            else
            {
                BaseProcess.RollBackTrans();
                if (isNew) bmi.GID = "";
                BaseProcess.Msg("保存失败，数据已经回滚！");
            }
        }
    }
}
