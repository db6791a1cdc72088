using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;
using DataProcess;
using Entity;
using FuncUtility;

namespace BrameVex.PloyConfig
{
    /// <summary>
    /// 策略列表公用部分：表格，添加、修改、删除、启用/停用；子类在编辑栏放自己的字段
    /// </summary>
    public abstract partial class FrmPloyListBase : ControlLibs.BaseForm
    {
        protected FrmPloyListBase()
        {
            InitializeComponent();
        }

        protected abstract string[] Columns { get; }
        protected abstract DataSet GetData();
        protected abstract void ShowItem(DataRow r);
        // gid为""时添加，否则修改；enabled为原启用状态
        protected abstract bool Save(string gid, int enabled);
        protected abstract bool Delete(string gid);
        protected abstract bool Enable(string gid);

        private void BindList()
        {
            BaseProcess.FillDataGridView(this.dgvList, "GID", Columns, GetData());
        }

        private void FrmPloyListBase_Load(object sender, EventArgs e)
        {
            this.BindList();
        }

        private void dgvList_SelectionChanged(object sender, EventArgs e)
        {
            if (this.dgvList.CurrentRow != null && this.dgvList.CurrentRow.DataBoundItem is DataRowView)
            {
                this.ShowItem(((DataRowView)this.dgvList.CurrentRow.DataBoundItem).Row);
            }
        }

        private void dgvList_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            string col = this.dgvList.Columns[e.ColumnIndex].Name;
            if (col == "IsEnabled" && e.Value is int)
            {
                e.Value = (int)e.Value == 1 ? "启用" : "停用";
                e.FormattingApplied = true;
            }
            if (col == "EffectHours" && e.Value is string)
            {
                string[] hs = Hours((string)e.Value);
                e.Value = hs.Length > 0 ? hs[0] + "点至" + hs[hs.Length - 1] + "点" : "";
                e.FormattingApplied = true;
            }
        }

        // 选中行，未选中时提示
        private DataRow Current()
        {
            DataGridViewRow row = this.dgvList.SelectedRows.Count > 0 ? this.dgvList.SelectedRows[0] : this.dgvList.CurrentRow;
            if (row == null || !(row.DataBoundItem is DataRowView))
            {
                BaseProcess.Msg("请选择一条策略！");
                return null;
            }
            return ((DataRowView)row.DataBoundItem).Row;
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            if (this.Save("", 0))
            {
                this.BindList();
            }
        }

        private void btnModify_Click(object sender, EventArgs e)
        {
            DataRow r = this.Current();
            if (r != null && this.Save(r["GID"].ToString(), Convert.ToInt32(r["IsEnabled"])))
            {
                this.BindList();
            }
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            DataRow r = this.Current();
            if (r != null && BaseProcess.Confirm("确认删除吗？") && this.Delete(r["GID"].ToString()))
            {
                this.BindList();
            }
        }

        private void btnEnable_Click(object sender, EventArgs e)
        {
            DataRow r = this.Current();
            if (r != null && this.Enable(r["GID"].ToString()))
            {
                this.BindList();
            }
        }

        protected static bool Saved(bool ok)
        {
            if (!ok)
            {
                BaseProcess.Msg("发生系统错误，保存数据失败！");
            }
            return ok;
        }

        // 时段存为":9::10:"，from至to点（可跨午夜）
        protected static string Hours(decimal from, decimal to)
        {
            string s = "";
            for (int h = (int)from; ; h = (h + 1) % 24)
            {
                s += ":" + h + ":";
                if (h == (int)to)
                {
                    return s;
                }
            }
        }

        protected static string[] Hours(string hours)
        {
            return (hours ?? "").Split(new char[] { ':' }, StringSplitOptions.RemoveEmptyEntries);
        }

        protected static void ShowHours(string hours, NumericUpDown from, NumericUpDown to)
        {
            string[] hs = Hours(hours);
            from.Value = hs.Length > 0 ? Utils.GetInt(hs[0]) : 0;
            to.Value = hs.Length > 0 ? Utils.GetInt(hs[hs.Length - 1]) : 23;
        }

        // 项目或产品勾选表，第一项“全部”存为"all"，其余存为"GID:"相连
        protected static void FillItems(CheckedListBox clb, bool project)
        {
            ArrayList gids = new ArrayList();
            clb.Items.Clear();
            clb.Items.Add(project ? "（全部项目）" : "（全部产品）");
            gids.Add("all");
            if (project)
            {
                foreach (ProjectInfo p in new Project().GetList(""))
                {
                    clb.Items.Add(p.ProjectName);
                    gids.Add(p.GID);
                }
            }
            else
            {
                foreach (ProductInfo p in new Product().GetList(""))
                {
                    clb.Items.Add(p.ProductName);
                    gids.Add(p.GID);
                }
            }
            clb.Tag = gids;
        }

        protected static void CheckItems(CheckedListBox clb, string property)
        {
            ArrayList gids = (ArrayList)clb.Tag;
            for (int i = 0; i < gids.Count; i++)
            {
                clb.SetItemChecked(i, property == "all" ? i == 0 : i > 0 && property.IndexOf(gids[i] + ":") > -1);
            }
        }

        protected static string GetItems(CheckedListBox clb)
        {
            ArrayList gids = (ArrayList)clb.Tag;
            if (clb.GetItemChecked(0))
            {
                return "all";
            }
            string s = "";
            foreach (int i in clb.CheckedIndices)
            {
                s += gids[i] + ":";
            }
            return s;
        }
    }
}
