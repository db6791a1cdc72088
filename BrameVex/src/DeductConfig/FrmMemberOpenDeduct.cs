using System;
using System.Data;
using System.Windows.Forms;
using DataProcess;
using Entity;

namespace BrameVex.DeductConfig
{
    /// <summary>
    /// 会员开户提成设置列表
    /// </summary>
    public partial class FrmMemberOpenDeduct : ControlLibs.BaseForm
    {
        public FrmMemberOpenDeduct()
        {
            InitializeComponent();
        }

        private void FrmMemberOpenDeduct_Load(object sender, EventArgs e)
        {
            this.BindList();
        }

        private void BindList()
        {
            DataSet ds = BaseProcess.GetDataSet(new MemberOpenDeduct().GetList());
            string[] columns = new string[5];
            columns[0] = "GID:GID:80";
            columns[1] = "MemberGradeName:会员等级:150";
            columns[2] = "StaffGradeName:员工等级:150";
            columns[3] = "CardFeeDeduct:卡费提成:100";
            columns[4] = "FirstStoreDeduct:开户存款提成:100";
            BaseProcess.FillDataGridView(this.dgvList, "GID", columns, ds);
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            // 保存成功的提示由编辑窗体自己给出，这里只在OK时刷新
            FrmMemberOpenDeductOP frm = new FrmMemberOpenDeductOP();
            if (frm.ShowDialog(this) == DialogResult.OK)
            {
                this.BindList();
            }
        }

        private void btnModify_Click(object sender, EventArgs e)
        {
            string id = BaseProcess.FindKeyValueFormGridSingle(this.dgvList).ToString();
            MemberOpenDeductInfo it = new MemberOpenDeduct().GetItem(id);
            if (it.GID != "")
            {
                FrmMemberOpenDeductOP frm = new FrmMemberOpenDeductOP(it);
                if (frm.ShowDialog(this) == DialogResult.OK)
                {
                    this.BindList();
                }
            }
            else
            {
                BaseProcess.Msg("开户提成设置已经不存在！");
                this.BindList();
            }
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            string id = BaseProcess.FindKeyValueFormGridSingle(this.dgvList).ToString();
            if (id != "" && BaseProcess.Confirm("确认删除吗？"))
            {
                new MemberOpenDeduct().Delete(id);
                this.BindList();
            }
        }
    }
}
