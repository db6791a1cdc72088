using System;
using System.Data;
using DataProcess;

namespace BrameVex.ActSuit
{
    /// <summary>
    /// 计次套餐列表：会员的计次套餐及剩余次数，按会员姓名、卡号或套餐名称检索
    /// </summary>
    public partial class FrmCountSuitRecord : ControlLibs.BaseForm
    {
        public FrmCountSuitRecord()
        {
            InitializeComponent();
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            DataSet ds = new MemberCountSuit().Search(this.txtKey.Text.Trim());
            foreach (DataRow r in ds.Tables[0].Rows)
            {
                r["ProjectProperty"] = FrmCountSuitList.Describe(r["ProjectProperty"].ToString());
            }
            BaseProcess.FillDataGridView(this.dgvList, "GID", new string[] { "GID:GID:80", "MemberName:会员姓名:80", "CardNumber:会员卡号:100",
                "SuitName:套餐名称:120", "BalanceCount:剩余次数:70", "ProjectProperty:各项目剩余:260", "BillCode:办理单号:140", "CreateTime:办理时间:130" }, ds);
        }
    }
}
