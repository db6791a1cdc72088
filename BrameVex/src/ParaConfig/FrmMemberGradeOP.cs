/*
 * Provides the dialog for adding or editing a member grade. The parameterless constructor opens it
 * in add mode, and the constructor taking a MemberGradeInfo fills the fields for editing. On Load,
 * two checkbox trees of projects and products are built, with the stored non-discount lists
 * deciding which boxes start checked. The AfterCheck handlers keep each tree's root and item
 * checks consistent. Saving turns each tree back into "all" or a colon-terminated list of GIDs,
 * then calls Add or Update depending on GBL_GID.
 */
using System;
using System.Windows.Forms;
using DataProcess;
using FuncUtility;
using Entity;

namespace BrameVex.ParaConfig
{
    /// <summary>
    /// 会员等级添加
    /// </summary>
    public partial class FrmMemberGradeOP : ControlLibs.BaseForm
    {
        /// <summary>
        /// Saved selection for the product tree: "all", a list of GIDs each followed by a colon, or
        /// empty. It is read only when the trees are built on Load, so the empty default leaves
        /// every box unchecked in add mode.
        /// </summary>
        private string ProductProperty = "";
        /// <summary>
        /// Saved selection for the project tree, in the same format as ProductProperty.
        /// </summary>
        private string ProjectProperty = "";

        public FrmMemberGradeOP()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Edit mode keeps the record's GID in GBL_GID, which btnSave_Click uses to choose Update
        /// over Add.
        /// </summary>
        public FrmMemberGradeOP(MemberGradeInfo mgi)
        {
            InitializeComponent();
            this.Text = "会员等级修改";
            this.GBL_GID = mgi.GID;
            this.txtGradeName.Text = mgi.GradeName;
            this.txtCardFee.Text = mgi.CardFee.ToString();
            this.txtProjectDiscount.Text = mgi.ProjectDiscount.ToString();
            this.txtProductDiscount.Text = mgi.ProductDiscount.ToString();
            this.txtExpiredDay.Text = mgi.ExpiredDay.ToString();
            this.txtConvertRate.Text = mgi.ConvertRate.ToString();

            this.ProductProperty = mgi.NonDiscountProduct;
            this.ProjectProperty = mgi.NonDiscountProject;
        }

        /// <summary>
        /// Both trees must exist before saving, because btnSave_Click reads Nodes[0] of each as the
        /// root.
        /// </summary>
        private void FrmMemberGradeOP_Load(object sender, EventArgs e)
        {
            BindProjectTree();
            BindProductTree();
        }

        /// <summary>
        /// Builds root, then one node per project type, then one node per project. Only project
        /// nodes carry a GID in Tag, so GetCheckString collects nothing from the root or type
        /// nodes.
        /// </summary>
        private void BindProjectTree()
        {
            TreeNode root = new TreeNode();
            root.Text = "所有项目";
            root.Tag = "";
            // The literal "all" checks only the root, and the project nodes stay unchecked.
            if (ProjectProperty == "all")
            {
                root.Checked = true;
            }
            this.tvProjectProperty.CheckBoxes = true;
            ProjectType pType = new ProjectType();
            Project project = new Project();
            ProjectTypeInfo[] list = pType.GetList();
            for (int i = 0; i < list.Length; i++)
            {
                bool isOpenFatherNode = false;

                TreeNode tn1 = new TreeNode();

                tn1.Text = list[i].TypeName;
                tn1.Tag = "";
                ProjectInfo[] pList = project.GetList(list[i].GID);
                for (int j = 0; j < pList.Length; j++)
                {
                    TreeNode tn2 = new TreeNode();
                    tn2.Text = pList[j].ProjectName;
                    tn2.Tag = pList[j].GID;

                    // A project counts as saved when its GID followed by a colon appears anywhere
                    // in the stored string. For a stored "a1:b2:", project b2 is checked and its
                    // type node expanded.
                    if (this.ProjectProperty.IndexOf(pList[j].GID + ":") != -1)
                    {
                        tn2.Checked = true;
                        isOpenFatherNode = true;
                    }
                    tn1.Nodes.Add(tn2);
                }
                root.Nodes.Add(tn1);
                if (isOpenFatherNode)
                {
                    tn1.Expand();
                }
            }
            root.Expand();
            this.tvProjectProperty.Nodes.Add(root);
        }

        /// <summary>
        /// 绑定树节点
        /// </summary>
        private void BindProductTree()
        {
            TreeNode root = new TreeNode();
            root.Text = "所有产品";
            root.Tag = "";
            if (ProductProperty == "all")
            {
                root.Checked = true;
            }
            this.tvProductProperty.CheckBoxes = true;
            ProductType pType = new ProductType();
            Product product = new Product();
            ProductTypeInfo[] list = pType.GetList();
            for (int i = 0; i < list.Length; i++)
            {
                bool isOpenFatherNode = false;

                TreeNode tn1 = new TreeNode();

                tn1.Text = list[i].TypeName;
                tn1.Tag = "";
                ProductInfo[] pList = product.GetList(list[i].GID);
                for (int j = 0; j < pList.Length; j++)
                {
                    TreeNode tn2 = new TreeNode();
                    tn2.Text = pList[j].ProductName;
                    tn2.Tag = pList[j].GID;

                    // Uses the same colon-terminated match as the project tree.
                    if (this.ProductProperty.IndexOf(pList[j].GID + ":") != -1)
                    {
                        tn2.Checked = true;
                        isOpenFatherNode = true;
                    }
                    tn1.Nodes.Add(tn2);
                }
                root.Nodes.Add(tn1);
                if (isOpenFatherNode)
                {
                    tn1.Expand();
                }
            }
            root.Expand();
            this.tvProductProperty.Nodes.Add(root);
        }

        /// <summary>
        /// Only the name is validated here; the numeric fields go through Utils.GetDecimal and
        /// Utils.GetInt without range checks in this method.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            if (this.txtGradeName.Text.Trim() == "")
            {
                BaseProcess.Msg("请填写会员等级名称");
                return;
            }

            MemberGradeInfo info = new MemberGradeInfo();

            info.GradeName = this.txtGradeName.Text;
            info.CardFee = Utils.GetDecimal(this.txtCardFee.Text);
            info.ProjectDiscount = Utils.GetDecimal(this.txtProjectDiscount.Text);
            info.ProductDiscount = Utils.GetDecimal(this.txtProductDiscount.Text);
            info.ExpiredDay = Utils.GetInt(this.txtExpiredDay.Text);
            info.ConvertRate = Utils.GetDecimal(this.txtConvertRate.Text);
            info.NonDiscountProject = "";
            info.NonDiscountProduct = "";
            // A checked root is saved as "all" and no GIDs are collected. Otherwise the tree is
            // walked for checked project nodes, so two picks give "a1:b2:", and with none the
            // value stays empty.
            if (tvProjectProperty.Nodes[0].Checked)
            {
                info.NonDiscountProject = "all";
            }
            else
            {
                string result = "";
                GetCheckString(tvProjectProperty.Nodes, ref result);
                info.NonDiscountProject = result;
            }
            if (tvProductProperty.Nodes[0].Checked)
            {
                info.NonDiscountProduct = "all";
            }
            else
            {
                string result = "";
                GetCheckString(tvProductProperty.Nodes, ref result);
                info.NonDiscountProduct = result;
            }
            MemberGrade mg = new MemberGrade();
            // An empty GBL_GID means add mode, and a fresh Utils.GID becomes the key. On success
            // DialogResult OK closes the modal dialog; on failure the message is shown and the
            // form stays open.
            if (this.GBL_GID == "")
            {
                info.GID = Utils.GID;
                if (mg.Add(info))
                {
                    this.DialogResult = DialogResult.OK;
                }
                else
                {
                    BaseProcess.Msg("发生系统错误，保存数据失败！");
                }
            }
            else
            {
                info.GID = this.GBL_GID;
                if (mg.Update(info))
                {
                    this.DialogResult = DialogResult.OK;
                }
                else
                {
                    BaseProcess.Msg("发生系统错误，保存数据失败！");
                }
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Setting DialogResult closes the dialog; the button also has DialogResult Cancel set
            // in the designer.
            this.DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// Keeps the root as an "all" option that excludes single picks. Unchecking any lower node
        /// clears the root, checking a type node checks all its projects, unchecking it clears
        /// them, and checking the root clears every pick. Checking a single project while the root
        /// is checked leaves the root checked.
        /// </summary>
        private void tvProjectProperty_AfterCheck(object sender, TreeViewEventArgs e)
        {
            TreeNode myNode = e.Node;
            if (myNode.Level > 0 && !myNode.Checked)
            {
                this.tvProjectProperty.Nodes[0].Checked = false;
            }
            if (myNode.Level > 0)
            {
                //选中了哪个节点，那么下面的所有子节点都要选中
                if (myNode.Checked)
                {
                    NodeChildCheck(myNode);
                    return;
                }
                //取消选中某父节点，那么下面的所有子节点都不选中
                NodeChildUnCheck(myNode);
                return;
            }
            if (myNode.Checked)
            {
                // Each child cleared here raises AfterCheck at level above zero and unchecked,
                // which clears the root again through the first branch.
                NodeChildUnCheck(myNode);
                // Clearing a pick also cleared the root, which is set again here.
                if (!myNode.Checked) myNode.Checked = true;
            }
        }

        /// <summary>
        /// Applies the same rules as tvProjectProperty_AfterCheck to the product tree.
        /// </summary>
        private void tvProductProperty_AfterCheck(object sender, TreeViewEventArgs e)
        {
            TreeNode myNode = e.Node;
            if (myNode.Level > 0 && !myNode.Checked)
            {
                this.tvProductProperty.Nodes[0].Checked = false;
            }
            if (myNode.Level > 0)
            {
                //选中了哪个节点，那么下面的所有子节点都要选中
                if (myNode.Checked)
                {
                    NodeChildCheck(myNode);
                    return;
                }
                //取消选中某父节点，那么下面的所有子节点都不选中
                NodeChildUnCheck(myNode);
                return;
            }
            if (myNode.Checked)
            {
                NodeChildUnCheck(myNode);
                // Re-checking the root raises AfterCheck once more; its NodeChildUnCheck then
                // finds nothing checked and stops.
                if (!myNode.Checked) myNode.Checked = true;
            }
        }

        /// <summary>
        /// 递归调用选中所有子结点
        /// </summary>
        /// <param name="node"></param>
        private void NodeChildCheck(TreeNode node)
        {
            // Each assignment raises AfterCheck, which for a non-root node also calls
            // NodeChildCheck on that node. The !t.Checked test keeps the nested calls from redoing
            // nodes already set.
            foreach (TreeNode t in node.Nodes)
            {
                if (!t.Checked)
                {
                    t.Checked = true;
                    NodeChildCheck(t);
                }
            }
        }

        /// <summary>
        /// 递归调用取消所有子结点
        /// </summary>
        /// <param name="node"></param>
        private void NodeChildUnCheck(TreeNode node)
        {
            // Only checked nodes are touched, so the nested calls coming from AfterCheck stop once
            // a branch is cleared.
            foreach (TreeNode t in node.Nodes)
            {
                if (t.Checked)
                {
                    t.Checked = false;
                    NodeChildUnCheck(t);
                }
            }
        }

        /// <summary>
        /// 递归调用
        /// </summary>
        /// <param name="tc"></param>
        /// <param name="result"></param>
        private void GetCheckString(TreeNodeCollection tc, ref string result)
        {
            // Walks depth-first, appending each checked node's nonempty Tag plus a colon, so the
            // order follows the tree. The result ends in a colon whenever it is not empty, and the
            // IndexOf match in the bind methods relies on that trailing colon.
            foreach (TreeNode node in tc)
            {
                if (node.Checked && node.Tag != null && node.Tag.ToString() != "")
                {
                    result += node.Tag.ToString() + ":";
                }
                if (node.Nodes.Count > 0)
                {
                    GetCheckString(node.Nodes, ref result);
                }
            }
        }
    }
}
