using System;
using System.Data;
using DataProcess;

namespace BrameVex.Sms
{
    /// <summary>
    /// 发送列表：按日期查看短信队列及其状态（0 待发送，1 发送中，2 已发送）
    /// </summary>
    public partial class FrmSmsList : ControlLibs.BaseForm
    {
        public FrmSmsList()
        {
            InitializeComponent();
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            DataSet ds = BaseProcess.GetDataSet(new SmsContent().GetList(this.dtpStart.Value, this.dtpEnd.Value));
            ds.Tables[0].Columns.Add("StatusName");
            foreach (DataRow r in ds.Tables[0].Rows)
            {
                r["StatusName"] = new string[] { "待发送", "发送中", "已发送" }[(int)r["Status"]];
            }
            BaseProcess.FillDataGridView(this.dgvList, "GID", new string[] { "GID:GID:80", "PlatSendTime:加入时间:130", "TargetNumber:手机号码:100",
                "SmsContent:短信内容:400", "StatusName:状态:70" }, ds);
        }
    }
}
