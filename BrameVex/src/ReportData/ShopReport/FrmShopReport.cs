using System;
using System.Collections;
using System.Data;
using DataProcess;
using Entity;

namespace BrameVex.ReportData.ShopReport
{
    /// <summary>
    /// 店务报表：按日、按支付方式的营业收入（收入减支出）及杂项收支，另列杂项收支明细
    /// </summary>
    public partial class FrmShopReport : ControlLibs.BaseForm
    {
        public FrmShopReport()
        {
            InitializeComponent();
            // 默认本月
            this.dtpStart.Value = DateTime.Today.AddDays(1 - DateTime.Today.Day);
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            FinanceBalanceInfo[] items = new FinanceBalance().Search(this.dtpStart.Value, this.dtpEnd.Value, "", "");
            ArrayList names = new ArrayList(new string[] { "现金", "银行卡", "会员卡", "代金卷", "免单", "欠款", "积分", "计次卡", "折扣卡" });
            foreach (FinanceBalanceInfo f in items)
            {
                if (!f.BalanceType.StartsWith("杂项") && !names.Contains(PayOf(f)))
                {
                    names.Add(PayOf(f));
                }
            }
            names.Add("杂项收入");
            names.Add("杂项支出");
            DataSet ds = new DataSet();
            DataTable dt = ds.Tables.Add("Table");
            dt.Columns.Add("Day");
            ArrayList cols = new ArrayList(new string[] { "Day:日期:90" });
            foreach (string n in names)
            {
                dt.Columns.Add(n, typeof(decimal)).DefaultValue = 0m;
                cols.Add(n + ":" + n + ":70");
            }
            // 记录按时间排列，同一天连续
            DataRow row = null;
            foreach (FinanceBalanceInfo f in items)
            {
                string day = f.CreateTime.ToString("yyyy-MM-dd");
                if (row == null || (string)row["Day"] != day)
                {
                    row = dt.Rows.Add(day);
                }
                if (f.BalanceType.StartsWith("杂项"))
                {
                    row["杂项收入"] = (decimal)row["杂项收入"] + f.Income;
                    row["杂项支出"] = (decimal)row["杂项支出"] + f.Outlay;
                }
                else
                {
                    row[PayOf(f)] = (decimal)row[PayOf(f)] + f.Income - f.Outlay;
                }
            }
            this.dgvDay.SummaryColumns = (string[])names.ToArray(typeof(string));
            BaseProcess.FillDataGridView(this.dgvDay, "GID", (string[])cols.ToArray(typeof(string)), ds);
            BaseProcess.FillDataGridView(this.dgvOther, "GID", new string[] { "GID:GID:80", "CreateTime:时间:130", "BalanceType:收支类型:80",
                "Payment:支付方式:70", "Income:收入:70", "Outlay:支出:70", "Remark:备注:160", "OperatorName:操作员:70" },
                BaseProcess.GetDataSet(new FinanceBalance().Search(this.dtpStart.Value, this.dtpEnd.Value, "", "杂项")));
        }

        // 未记支付方式的计入“其他”
        private static string PayOf(FinanceBalanceInfo f)
        {
            return f.Payment == "" ? "其他" : f.Payment;
        }
    }
}
