using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using BrameVex.CommForms;
using BrameVex.DeductConfig;
using BrameVex.ParaConfig;
using ControlLibs;
using DataProcess;
using Entity;
using FuncUtility;
using Xunit;

namespace BrameVex.Tests
{
    [Collection("MainDb")]
    public class ConfigTests
    {
        static ConfigTests()
        {
            TestEnv.Init();
            BaseForm.GBL_OperatorName = "admin";
            BaseForm.GBL_SoftAccount = new SoftAccount().GetItem();
            BaseProcess.SoftAccountID = BaseForm.GBL_SoftAccount.ID;
        }

        private static string Key() { return Utils.GID.Substring(0, 6); }

        private static T Show<T>(T f) where T : Form { f.Show(); return f; }

        private static T Get<T>(object o, string field) { return (T)o.GetType().GetField(field, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(o); }

        // 调用窗体的事件处理或绑定方法，如同点击按钮
        private static void Run(object o, string method)
        {
            MethodInfo m = o.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance);
            m.Invoke(o, m.GetParameters().Length == 2 ? new object[] { null, EventArgs.Empty } : null);
        }

        private static void Pick(ComboBox c, string text)
        {
            for (int i = 0; i < c.Items.Count; i++)
            {
                if (c.GetItemText(c.Items[i]) == text) c.SelectedIndex = i;
            }
        }

        // 表格中 keyCol 为 key 的行的 col 列；无此行为 null
        private static object Cell(DataGridView dgv, string keyCol, string key, string col)
        {
            foreach (DataGridViewRow r in dgv.Rows)
            {
                if (Convert.ToString(r.Cells[keyCol].Value) == key) return r.Cells[col].Value;
            }
            return null;
        }

        private static FrmConfig Config() { return Show(new FrmConfig()); }

        // 提示框、确认框都答“是”
        private static void Yes() { TestEnv.Answer(f => DialogResult.Yes); }

        [Fact]
        public void HandTagIsAddedUnderItsType()
        {
            string type = "区" + Key(), name = "牌" + Key();
            FrmBrandTypeList types = Show(new FrmBrandTypeList());
            Get<TextBox>(types, "txtName").Text = type;
            Run(types, "btnAdd_Click");
            FrmBrandOP op = Show(new FrmBrandOP());
            Get<TextBox>(op, "txtBrandName").Text = name;
            Pick(Get<ComboBox>(op, "cboType"), type);
            Run(op, "btnSave_Click");
            Assert.Equal(DialogResult.OK, op.DialogResult);
            Assert.Equal(type, Cell(Get<DataGridView>(Config(), "dgvBrandList"), "BrandName", name, "TypeName"));
            // 桌面按类型分组取手牌
            string typeID = Convert.ToString(Cell(Get<DataGridView>(types, "dgvList"), "TypeName", type, "GID"));
            Assert.Equal(name, new Brand().GetList(typeID)[0].BrandName);
        }

        [Fact]
        public void StaffAndTheirRunningTagsAreAdded()
        {
            string k = Key(), grade = "级" + k, name = "员" + k, code = "S" + k;
            FrmStaffGradeList grades = Show(new FrmStaffGradeList());
            Get<TextBox>(grades, "txtName").Text = grade;
            Run(grades, "btnAdd_Click");
            FrmStaffOP op = Show(new FrmStaffOP());
            Get<TextBox>(op, "txtStaffName").Text = name;
            Get<TextBox>(op, "txtStaffCode").Text = code;
            Pick(Get<ComboBox>(op, "cboGrade"), grade);
            Run(op, "btnSave_Click");
            Assert.Equal(DialogResult.OK, op.DialogResult);
            FrmConfig cfg = Config();
            Assert.Equal(grade, Cell(Get<DataGridView>(cfg, "dgvStaffList"), "StaffCode", code, "GradeName"));

            FrmRunningTypeList types = Show(new FrmRunningTypeList());
            Get<TextBox>(types, "txtName").Text = "轮" + k;
            Run(types, "btnAdd_Click");
            Get<TextBox>(types, "txtName").Text = "洗" + k;
            Run(types, "btnAdd_Click");
            FrmRunningOP one = Show(new FrmRunningOP());
            Get<TextBox>(one, "txtRunningCode").Text = "R" + k;
            Pick(Get<ComboBox>(one, "cboType"), "轮" + k);
            Pick(Get<ComboBox>(one, "cboStaff"), name);
            Run(one, "btnSave_Click");
            Assert.Equal(DialogResult.OK, one.DialogResult);
            // 批量添加：勾选的员工各得一个牌，牌号即员工牌号
            FrmRunningBatchOP batch = Show(new FrmRunningBatchOP());
            Pick(Get<ComboBox>(batch, "cboType"), "洗" + k);
            CheckedListBox clb = Get<CheckedListBox>(batch, "clbStaff");
            clb.SetItemChecked(clb.FindStringExact(name), true);
            Run(batch, "btnSave_Click");
            Assert.Equal(DialogResult.OK, batch.DialogResult);
            Run(cfg, "BindRunningList");
            DataGridView dgv = Get<DataGridView>(cfg, "dgvRunning");
            Assert.Equal(name, Cell(dgv, "RunningCode", "R" + k, "StaffName"));
            Assert.Equal("洗" + k, Cell(dgv, "RunningCode", code, "TypeName"));
            Assert.Equal("空闲", Cell(dgv, "RunningCode", code, "StatusName"));
        }

        [Fact]
        public void ProductAndProjectAreAddedWithTheirTypes()
        {
            string k = Key();
            FrmProductTypeList ptypes = Show(new FrmProductTypeList());
            Get<TextBox>(ptypes, "txtName").Text = "护肤" + k;
            Run(ptypes, "btnAdd_Click");
            FrmProductOP product = Show(new FrmProductOP());
            Get<TextBox>(product, "txtProductCode").Text = "P" + k;
            Get<TextBox>(product, "txtProductName").Text = "面霜" + k;
            Pick(Get<ComboBox>(product, "cboType"), "护肤" + k);
            Get<TextBox>(product, "txtSalePrice").Text = "12.5";
            Run(product, "btnSave_Click");
            Assert.Equal(DialogResult.OK, product.DialogResult);

            FrmProjectTypeList jtypes = Show(new FrmProjectTypeList());
            Get<TextBox>(jtypes, "txtName").Text = "美发" + k;
            Run(jtypes, "btnAdd_Click");
            FrmProjectOP project = Show(new FrmProjectOP());
            Get<TextBox>(project, "txtProjectCode").Text = "J" + k;
            Get<TextBox>(project, "txtProjectName").Text = "剪发" + k;
            Pick(Get<ComboBox>(project, "cboType"), "美发" + k);
            Run(project, "btnSave_Click");
            Assert.Equal(DialogResult.OK, project.DialogResult);

            FrmConfig cfg = Config();
            Assert.Equal("护肤" + k, Cell(Get<DataGridView>(cfg, "dgvProduct"), "ProductCode", "P" + k, "TypeName"));
            Assert.Equal(12.5m, Cell(Get<DataGridView>(cfg, "dgvProduct"), "ProductCode", "P" + k, "SalePrice"));
            Assert.Equal("美发" + k, Cell(Get<DataGridView>(cfg, "dgvProject"), "ProjectCode", "J" + k, "TypeName"));
            // 同一条码不能再加
            Yes();
            FrmProductOP again = Show(new FrmProductOP());
            Get<TextBox>(again, "txtProductCode").Text = "P" + k;
            Get<TextBox>(again, "txtProductName").Text = "另一个";
            Run(again, "btnSave_Click");
            Assert.Equal(DialogResult.None, again.DialogResult);
            Assert.Equal(new string[] { "系统提示:产品条码已经存在！" }, TestEnv.Seen.ToArray());
        }

        // 树中 Tag 为 gid 的项目/产品节点
        private static TreeNode Node(TreeView tv, string gid)
        {
            foreach (TreeNode type in tv.Nodes[0].Nodes)
            {
                foreach (TreeNode n in type.Nodes)
                {
                    if ((string)n.Tag == gid) return n;
                }
            }
            return null;
        }

        [Fact]
        public void MemberGradeKeepsTheItemsExcludedFromItsDiscount()
        {
            string k = Key();
            ProjectTypeInfo pt = new ProjectTypeInfo();
            pt.GID = Utils.GID;
            pt.TypeName = "烫染" + k;
            Assert.True(new ProjectType().Add(pt));
            ProjectInfo pi = new ProjectInfo();
            pi.GID = Utils.GID;
            pi.ProjectName = "烫发" + k;
            pi.TypeID = pt.GID;
            Assert.True(new Project().Add(pi));

            FrmMemberGradeOP op = Show(new FrmMemberGradeOP());
            Get<TextBox>(op, "txtGradeName").Text = "金卡" + k;
            Node(Get<TreeView>(op, "tvProjectProperty"), pi.GID).Checked = true;
            Run(op, "btnSave_Click");
            Assert.Equal(DialogResult.OK, op.DialogResult);
            DataGridView dgv = Get<DataGridView>(Config(), "dgvMemberGradeList");
            MemberGradeInfo mg = new MemberGrade().GetItem(Convert.ToString(Cell(dgv, "GradeName", "金卡" + k, "GID")));
            Assert.Equal(pi.GID + ":", mg.NonDiscountProject);
            Assert.Equal("", mg.NonDiscountProduct);

            // 修改时原来的勾选仍在；勾“所有产品”存为 all
            FrmMemberGradeOP edit = Show(new FrmMemberGradeOP(mg));
            Assert.True(Node(Get<TreeView>(edit, "tvProjectProperty"), pi.GID).Checked);
            Get<TreeView>(edit, "tvProductProperty").Nodes[0].Checked = true;
            Run(edit, "btnSave_Click");
            mg = new MemberGrade().GetItem(mg.GID);
            Assert.Equal(pi.GID + ":", mg.NonDiscountProject);
            Assert.Equal("all", mg.NonDiscountProduct);

            // 勾了整类之后再勾“所有项目”，类的勾选清掉，存为 all
            edit = Show(new FrmMemberGradeOP(mg));
            Node(Get<TreeView>(edit, "tvProjectProperty"), pi.GID).Parent.Checked = true;
            Get<TreeView>(edit, "tvProjectProperty").Nodes[0].Checked = true;
            Run(edit, "btnSave_Click");
            Assert.Equal("all", new MemberGrade().GetItem(mg.GID).NonDiscountProject);
        }

        [Fact]
        public void OperatorIsAddedAndItsSpecialRightReachesTheSaleWindowsCheck()
        {
            string k = Key(), group = "前台" + k, name = "op" + k;
            FrmPowerGroupList groups = Show(new FrmPowerGroupList());
            Get<TextBox>(groups, "txtName").Text = group;
            // 选中的组的权限已勾上，新组只留“会员管理”
            CheckedListBox clb = Get<CheckedListBox>(groups, "clbPower");
            for (int i = 0; i < clb.Items.Count; i++)
            {
                clb.SetItemChecked(i, clb.GetItemText(clb.Items[i]) == "会员管理");
            }
            Run(groups, "btnAdd_Click");
            Assert.Equal("2,", Cell(Get<DataGridView>(groups, "dgvList"), "GroupName", group, "PowerString"));
            FrmOperatorOP op = Show(new FrmOperatorOP());
            Get<TextBox>(op, "txtAccountName").Text = name;
            Pick(Get<ComboBox>(op, "cboGroup"), group);
            Run(op, "btnSave_Click");
            Assert.Equal(DialogResult.OK, op.DialogResult);
            FrmConfig cfg = Config();
            DataGridView dgv = Get<DataGridView>(cfg, "dgvOperator");
            Assert.Equal(group, Cell(dgv, "AccountName", name, "GroupName"));

            // 特权：在列表中选中此操作员，勾“折扣率修改”确定；销售窗体按登录店号读到同一文件
            foreach (DataGridViewRow r in dgv.Rows)
            {
                if (Convert.ToString(r.Cells["AccountName"].Value) == name) dgv.CurrentCell = r.Cells["AccountName"];
            }
            TestEnv.Answer(delegate (Form f)
            {
                if (f is FrmSpePowerConfig)
                {
                    Get<CheckBox>(f, "chkDiscountChange").Checked = true;
                    Run(f, "btnSave_Click");
                }
                return f.DialogResult == DialogResult.None ? DialogResult.Yes : f.DialogResult;
            });
            Run(cfg, "btnSpePower_Click");
            Assert.Contains("系统提示:特权设置成功！", TestEnv.Seen);
            Operator bll = new Operator();
            Assert.True(bll.IsHasDiscountChangePower(name, BaseProcess.SoftAccountID));
            Assert.Equal(true, Cell(dgv, "AccountName", name, "DiscountChange"));
            Assert.Equal(false, Cell(dgv, "AccountName", name, "CostPriceView"));
            File.Delete(Path.Combine(Application.StartupPath, bll.OperatorKey(name, BaseProcess.SoftAccountID) + ".pwt"));
        }

        [Fact]
        public void ProjectScoreScaleBatchSetsEveryPickedProject()
        {
            string k = Key();
            string[] gids = new string[] { Utils.GID, Utils.GID };
            for (int i = 0; i < gids.Length; i++)
            {
                ProjectInfo pi = new ProjectInfo();
                pi.GID = gids[i];
                pi.ProjectCode = "B" + k + i;
                pi.ProjectName = "护理" + i;
                pi.ScoreScale = 1;
                Assert.True(new Project().Add(pi));
            }
            FrmProjectScoreScale f = Show(new FrmProjectScoreScale());
            Get<TextBox>(f, "txtKey").Text = "B" + k;
            Run(f, "btnSearch_Click");
            Run(f, "btnAllAdd_Click");
            Get<TextBox>(f, "txtScale").Text = "2.5";
            Yes();
            // 修改在后台线程进行，完成后回到界面线程提示并关闭
            Run(f, "btnSave_Click");
            DateTime end = DateTime.Now.AddSeconds(20);
            while (f.DialogResult == DialogResult.None && DateTime.Now < end)
            {
                Application.DoEvents();
                Thread.Sleep(20);
            }
            Assert.Equal(DialogResult.OK, f.DialogResult);
            Assert.Contains("系统提示:成功将【2】个项目积分比例修改为：2.5", TestEnv.Seen);
            foreach (string gid in gids)
            {
                Assert.Equal(2.5m, new Project().GetItem(gid).ScoreScale);
            }
        }

        [Fact]
        public void OpenCardRuleIsListedAndTheSameGradePairIsRefused()
        {
            string k = Key();
            MemberGradeInfo mg = new MemberGradeInfo();
            mg.GID = Utils.GID;
            mg.GradeName = "银卡" + k;
            Assert.True(new MemberGrade().Add(mg));
            StaffGradeInfo sg = new StaffGradeInfo();
            sg.GID = Utils.GID;
            sg.GradeName = "技师" + k;
            Assert.True(new StaffGrade().Add(sg));

            Yes();
            DialogResult[] results = new DialogResult[2];
            for (int i = 0; i < 2; i++)
            {
                FrmMemberOpenDeductOP op = Show(new FrmMemberOpenDeductOP());
                Pick(Get<ComboBox>(op, "cboMemberGrade"), mg.GradeName);
                Pick(Get<ComboBox>(op, "cboStaffGrade"), sg.GradeName);
                Get<TextBox>(op, "txtCardFeeDeduct").Text = "10";
                Run(op, "btnSave_Click");
                results[i] = op.DialogResult;
            }
            Assert.Equal(new DialogResult[] { DialogResult.OK, DialogResult.None }, results);
            Assert.Equal(new string[] { "系统提示:保存成功", "系统提示:相应的会员等级和员工等级的设置已经存在！" }, TestEnv.Seen.ToArray());
            DataGridView dgv = Get<DataGridView>(Show(new FrmMemberOpenDeduct()), "dgvList");
            Assert.Equal(sg.GradeName, Cell(dgv, "MemberGradeName", mg.GradeName, "StaffGradeName"));
            Assert.Equal(10m, Cell(dgv, "MemberGradeName", mg.GradeName, "CardFeeDeduct"));
        }
    }
}
