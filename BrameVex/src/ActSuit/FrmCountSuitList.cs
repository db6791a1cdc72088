using System;
using System.Data;
using DataProcess;
using Entity;
using FuncUtility;

namespace BrameVex.ActSuit
{
    /// <summary>
    /// 计次套餐设置：名称、价格、是否积分，所含项目的单次金额和次数（存为"项目ID:单次金额:次数|…"）
    /// </summary>
    public partial class FrmCountSuitList : ControlLibs.BaseForm
    {
        private DataTable projects = new DataTable();

        public FrmCountSuitList()
        {
            InitializeComponent();
        }

        private void FrmCountSuitList_Load(object sender, EventArgs e)
        {
            BindList();
        }

        private void BindList()
        {
            DataSet ds = BaseProcess.GetDataSet(new CountSuit().GetList());
            ds.Tables[0].Columns.Add("Projects");
            ds.Tables[0].Columns.Add("Score");
            foreach (DataRow r in ds.Tables[0].Rows)
            {
                r["Projects"] = Describe(r["ProjectProperty"].ToString());
                r["Score"] = (int)r["IsCanScore"] == 1 ? "是" : "否";
            }
            BaseProcess.FillDataGridView(dgvList, "GID", new string[] { "GID:GID:80", "SuitName:套餐名称:120", "SuitFee:价格:70", "Score:积分:50", "Projects:项目及次数:320" }, ds);
            dgvList_SelectionChanged(null, EventArgs.Empty);
        }

        // 编辑区显示所选套餐；项目表列出全部项目，套餐所含项目带单次金额和次数
        private void dgvList_SelectionChanged(object sender, EventArgs e)
        {
            CountSuitInfo csi = new CountSuit().GetItem(BaseProcess.FindKeyValueFormGridSingle(dgvList).ToString());
            txtName.Text = csi.SuitName;
            txtFee.Text = csi.SuitFee.ToString();
            chkScore.Checked = csi.IsCanScore == 1;
            DataSet ds = new DataSet();
            projects = ds.Tables.Add();
            projects.Columns.Add("GID");
            projects.Columns.Add("ProjectName");
            projects.Columns.Add("Amt", typeof(decimal));
            projects.Columns.Add("Count", typeof(int));
            foreach (ProjectInfo pi in new Project().GetList(""))
            {
                string[] entry = Entry(csi.ProjectProperty, pi.GID);
                projects.Rows.Add(pi.GID, pi.ProjectName, entry == null ? 0 : Utils.GetDecimal(entry[1]), entry == null ? 0 : Utils.GetInt(entry[2]));
            }
            BaseProcess.FillDataGridViewNoSort(dgvProject, "GID", new string[] { "ProjectName:项目:160", "Amt:单次金额:80", "Count:次数:60" }, ds);
            dgvProject.Columns["ProjectName"].ReadOnly = true;
        }

        // 套餐中某项目的条目"项目ID:单次金额:次数"拆开；不含时返回null
        private static string[] Entry(string projectProperty, string id)
        {
            foreach (string s in projectProperty.Split('|'))
            {
                if (s.StartsWith(id + ":") && s.Split(':').Length == 3) return s.Split(':');
            }
            return null;
        }

        /// <summary>
        /// 套餐项目说明，如"剪发×5，护理×3"
        /// </summary>
        internal static string Describe(string projectProperty)
        {
            string text = "";
            foreach (string s in projectProperty.Split('|'))
            {
                string[] e = s.Split(':');
                if (e.Length == 3) text += (text == "" ? "" : "，") + new Project().GetItem(e[0]).ProjectName + (e[2] == "" ? "" : "×" + e[2]);
            }
            return text;
        }

        // 编辑区的套餐；名称为空或没有项目次数时提示并返回null
        private CountSuitInfo Read(string gid)
        {
            dgvProject.EndEdit();
            CountSuitInfo csi = new CountSuitInfo();
            csi.GID = gid;
            csi.SuitName = txtName.Text.Trim();
            csi.SuitFee = Utils.RoundDecimal(Utils.GetDecimal(txtFee.Text), 2);
            csi.IsCanScore = chkScore.Checked ? 1 : 0;
            csi.ProjectProperty = "";
            foreach (DataRow r in projects.Rows)
            {
                int count = Utils.GetInt(r["Count"].ToString());
                if (count > 0) csi.ProjectProperty += (csi.ProjectProperty == "" ? "" : "|") + r["GID"] + ":" + Utils.GetDecimal(r["Amt"].ToString()) + ":" + count;
            }
            if (csi.SuitName == "" || csi.ProjectProperty == "")
            {
                BaseProcess.Msg("请输入套餐名称，并至少给一个项目设置次数");
                return null;
            }
            return csi;
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            CountSuitInfo csi = Read(Utils.GID);
            if (csi != null && new CountSuit().Add(csi)) BindList();
        }

        private void btnModify_Click(object sender, EventArgs e)
        {
            string id = BaseProcess.FindKeyValueFormGridSingle(dgvList).ToString();
            CountSuitInfo csi = id == "" ? null : Read(id);
            if (csi != null && new CountSuit().Update(csi)) BindList();
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            string id = BaseProcess.FindKeyValueFormGridSingle(dgvList).ToString();
            if (id != "" && BaseProcess.Confirm("确定删除所选套餐吗？已办理的会员套餐不受影响"))
            {
                new CountSuit().Delete(id);
                BindList();
            }
        }
    }
}
