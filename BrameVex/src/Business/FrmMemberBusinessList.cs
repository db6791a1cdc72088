using System;
using System.Collections;
using DataProcess;
using Entity;
using FuncUtility;

namespace BrameVex.Business
{
    /// <summary>
    /// 会员业务记录：按日期、日志类型、会员姓名/卡号检索会员日志
    /// </summary>
    public partial class FrmMemberBusinessList : ControlLibs.BaseForm
    {
        public FrmMemberBusinessList()
        {
            InitializeComponent();
            this.cboLogType.SelectedIndex = 0;
            this.cboSearchType.SelectedIndex = 0;
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            MemberLogInfo[] items = new MemberLog().Search(this.dtpStart.Value, this.dtpEnd.Value, this.cboSearchType.Text,
                Utils.SafeString(this.txtKey.Text.Trim()), BaseProcess.SoftAccountID);
            string logType = this.cboLogType.Text.Trim();
            ArrayList al = new ArrayList();
            foreach (MemberLogInfo m in items)
            {
                if (logType == "" || logType == "所有类型" || m.LogType == logType)
                {
                    al.Add(m);
                }
            }
            BaseProcess.FillDataGridView(this.dgvList, "GID", new string[] { "GID:GID:80", "CreateTime:发生时间:130", "LogType:日志类型:80",
                "MemberName:会员名称:80", "CardNumber:会员卡号:90", "BillCode:业务单号:140", "LogContent:日志内容:300", "OperatorName:操作员:70" },
                BaseProcess.GetDataSet((MemberLogInfo[])al.ToArray(typeof(MemberLogInfo))));
        }
    }
}
