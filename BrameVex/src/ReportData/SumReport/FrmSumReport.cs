using System;
using System.Collections;
using System.Data;
using System.Drawing;
using DataProcess;
using Entity;
using ZedGraph;

namespace BrameVex.ReportData.SumReport
{
    /// <summary>
    /// 汇总报表：日期内已结账单据、新增会员、会员存款、员工提成的合计，图为每日实收
    /// </summary>
    public partial class FrmSumReport : ControlLibs.BaseForm
    {
        public FrmSumReport()
        {
            InitializeComponent();
            // 默认本月
            this.dtpStart.Value = DateTime.Today.AddDays(1 - DateTime.Today.Day);
            GraphPane pane = this.zgcChart.GraphPane;
            pane.Title.Text = "每日营业额";
            pane.XAxis.Title.Text = "日期";
            pane.YAxis.Title.Text = "实收";
            pane.XAxis.Type = AxisType.Text;
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            DateTime start = this.dtpStart.Value;
            DateTime end = this.dtpEnd.Value;
            int bills = 0;
            int custs = 0;
            decimal pay = 0;
            decimal store = 0;
            decimal deduct = 0;
            SortedList days = new SortedList();
            foreach (BillMainInfo b in new BillMain().Search(start, end, "", "", false, BaseProcess.SoftAccountID))
            {
                if (b.Status == 1)
                {
                    bills++;
                    custs += b.CustNum;
                    pay += b.ActualPay;
                    string day = b.InputTime.ToString("yyyy-MM-dd");
                    days[day] = (days.ContainsKey(day) ? (double)days[day] : 0) + (double)b.ActualPay;
                }
            }
            foreach (FinanceBalanceInfo f in new FinanceBalance().Search(start, end, "", "会员存款"))
            {
                store += f.Income;
            }
            foreach (DataRow r in new StaffDeduct().Search(start, end, "").Tables[0].Rows)
            {
                deduct += Convert.ToDecimal(r["DeductAmt"]);
            }
            int members = new DataProcess.Member().Search("", "", true, start, end, "", BaseProcess.SoftAccountID).Length;
            DataSet ds = new DataSet();
            DataTable dt = ds.Tables.Add("Table");
            dt.Columns.Add("BillNum", typeof(int));
            dt.Columns.Add("CustNum", typeof(int));
            dt.Columns.Add("ActualPay", typeof(decimal));
            dt.Columns.Add("MemberNum", typeof(int));
            dt.Columns.Add("StoreMoney", typeof(decimal));
            dt.Columns.Add("DeductAmt", typeof(decimal));
            dt.Rows.Add(bills, custs, pay, members, store, deduct);
            BaseProcess.FillDataGridView(this.dgvSum, "GID", new string[] { "BillNum:结账单数:90", "CustNum:客数:90", "ActualPay:实收合计:110",
                "MemberNum:新增会员:90", "StoreMoney:会员存款:110", "DeductAmt:员工提成:110" }, ds);

            string[] labels = new string[days.Count];
            double[] values = new double[days.Count];
            days.Keys.CopyTo(labels, 0);
            days.Values.CopyTo(values, 0);
            GraphPane pane = this.zgcChart.GraphPane;
            pane.CurveList.Clear();
            pane.XAxis.Scale.TextLabels = labels;
            pane.AddBar("实收", null, values, Color.SteelBlue);
            this.zgcChart.AxisChange();
            this.zgcChart.Invalidate();
        }
    }
}
