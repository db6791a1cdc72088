using System;
using System.Data;
using DataProcess;

namespace BrameVex.ActSuit
{
    /// <summary>
    /// 折扣套餐列表：会员的折扣套餐及余额，按会员姓名、卡号或套餐名称检索
    /// </summary>
    public partial class FrmDiscountSuitRecord : ControlLibs.BaseForm
    {
        public FrmDiscountSuitRecord()
        {
            InitializeComponent();
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            DataSet ds = new MemberDiscountSuit().Search(this.txtKey.Text.Trim());
            BaseProcess.FillDataGridView(this.dgvList, "GID", new string[] { "GID:GID:80", "MemberName:会员姓名:80", "CardNumber:会员卡号:100",
                "SuitName:套餐名称:120", "BalanceFee:余额:80", "BillCode:办理单号:140", "CreateTime:办理时间:130" }, ds);
        }
    }
}
