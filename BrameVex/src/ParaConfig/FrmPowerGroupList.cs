using System;
using System.Data;
using System.Windows.Forms;
using DataProcess;
using FuncUtility;
using Entity;

namespace BrameVex.ParaConfig
{
    /// <summary>
    /// 权限组设置：组名和勾选的权限，权限串为权限ID加逗号，如"1,3,"
    /// </summary>
    public partial class FrmPowerGroupList : ControlLibs.BaseForm
    {
        public FrmPowerGroupList()
        {
            InitializeComponent();
        }

        private void FrmPowerGroupList_Load(object sender, EventArgs e)
        {
            this.clbPower.DisplayMember = "PowerName";
            this.clbPower.Items.AddRange(new PowerItem().GetList(""));
            this.BindList();
        }

        private void BindList()
        {
            DataSet ds = BaseProcess.GetDataSet(new PowerGroup().GetList());
            BaseProcess.FillDataGridView(this.dgvList, "GID", new string[] { "GID:GID:80", "GroupName:权限组:150", "PowerString:PowerString:80" }, ds);
            this.dgvList.Columns["PowerString"].Visible = false;
        }

        private void dgvList_SelectionChanged(object sender, EventArgs e)
        {
            if (this.dgvList.CurrentRow == null)
            {
                return;
            }
            this.txtName.Text = Convert.ToString(this.dgvList.CurrentRow.Cells["GroupName"].Value);
            string power = "," + Convert.ToString(this.dgvList.CurrentRow.Cells["PowerString"].Value);
            for (int i = 0; i < this.clbPower.Items.Count; i++)
            {
                this.clbPower.SetItemChecked(i, power.IndexOf("," + ((PowerItemInfo)this.clbPower.Items[i]).ID + ",") != -1);
            }
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            this.Save("");
        }

        private void btnModify_Click(object sender, EventArgs e)
        {
            string id = BaseProcess.FindKeyValueFormGridSingle(this.dgvList).ToString();
            if (id == "")
            {
                BaseProcess.Msg("请选择权限组！");
                return;
            }
            this.Save(id);
        }

        // id为空时添加，否则修改
        private void Save(string id)
        {
            if (this.txtName.Text.Trim() == "")
            {
                BaseProcess.Msg("请填写权限组名称！");
                return;
            }
            PowerGroupInfo info = new PowerGroupInfo();
            info.GID = id == "" ? Utils.GID : id;
            info.GroupName = this.txtName.Text.Trim();
            info.PowerString = "";
            foreach (PowerItemInfo item in this.clbPower.CheckedItems)
            {
                info.PowerString += item.ID + ",";
            }
            PowerGroup bll = new PowerGroup();
            if (!(id == "" ? bll.Add(info) : bll.Update(info)))
            {
                BaseProcess.Msg("发生系统错误，保存数据失败！");
            }
            this.BindList();
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            string id = BaseProcess.FindKeyValueFormGridSingle(this.dgvList).ToString();
            if (id == "")
            {
                BaseProcess.Msg("请选择权限组！");
                return;
            }
            OperatorInfo[] items = new Operator().GetList();
            for (int i = 0; i < items.Length; i++)
            {
                if (items[i].GroupID == id)
                {
                    BaseProcess.Msg("还有操作员属于该权限组，不能删除！");
                    return;
                }
            }
            if (BaseProcess.Confirm("确认删除吗？"))
            {
                new PowerGroup().Delete(id);
                this.BindList();
            }
        }
    }
}
