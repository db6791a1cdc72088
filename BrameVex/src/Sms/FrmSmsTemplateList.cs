using System;
using DataProcess;
using Entity;
using FuncUtility;

namespace BrameVex.Sms
{
    /// <summary>
    /// 短信模板：结账（消费提醒、计次套餐消费、折扣套餐消费、项目类别名）和生日祝福按类型名读取，每类一个
    /// </summary>
    public partial class FrmSmsTemplateList : ControlLibs.BaseForm
    {
        public FrmSmsTemplateList()
        {
            InitializeComponent();
        }

        private void FrmSmsTemplateList_Load(object sender, EventArgs e)
        {
            this.cboType.Items.AddRange(new object[] { "消费提醒", "计次套餐消费", "折扣套餐消费", "生日祝福" });
            foreach (ProjectTypeInfo pti in new ProjectType().GetList())
            {
                this.cboType.Items.Add(pti.TypeName);
            }
            BindList();
        }

        private void BindList()
        {
            BaseProcess.FillDataGridView(this.dgvList, "GID", new string[] { "GID:GID:80", "TypeName:模板类型:120", "TempContent:模板内容:500" },
                BaseProcess.GetDataSet(new SmsTemplate().GetList()));
        }

        private void dgvList_SelectionChanged(object sender, EventArgs e)
        {
            this.cboType.Text = Convert.ToString(BaseProcess.FindKeyValueFormGridSingle(this.dgvList, "TypeName"));
            this.txtContent.Text = Convert.ToString(BaseProcess.FindKeyValueFormGridSingle(this.dgvList, "TempContent"));
        }

        // 编辑区的模板；类型或内容为空、类型已有别的模板时提示并返回null
        private SmsTemplateInfo Read(string gid)
        {
            SmsTemplateInfo sti = new SmsTemplateInfo();
            sti.GID = gid;
            sti.TypeName = this.cboType.Text.Trim();
            sti.TempContent = this.txtContent.Text.Trim();
            if (sti.TypeName == "" || sti.TempContent == "")
            {
                BaseProcess.Msg("请输入模板类型和模板内容");
                return null;
            }
            string other = new SmsTemplate().GetItemByTypeName(sti.TypeName).GID;
            if (other != "" && other != gid)
            {
                BaseProcess.Msg("该类型已有模板，请修改原模板");
                return null;
            }
            return sti;
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            SmsTemplateInfo sti = Read(Utils.GID);
            if (sti != null && new SmsTemplate().Add(sti)) BindList();
        }

        private void btnModify_Click(object sender, EventArgs e)
        {
            string id = BaseProcess.FindKeyValueFormGridSingle(this.dgvList).ToString();
            SmsTemplateInfo sti = id == "" ? null : Read(id);
            if (sti != null && new SmsTemplate().Update(sti)) BindList();
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            string id = BaseProcess.FindKeyValueFormGridSingle(this.dgvList).ToString();
            if (id != "" && BaseProcess.Confirm("确定删除所选模板吗？"))
            {
                new SmsTemplate().Delete(id);
                BindList();
            }
        }
    }
}
