using System.Data;
using DataProcess;
using Entity;
using FuncUtility;

namespace BrameVex.PloyConfig
{
    /// <summary>
    /// 会员晋级策略：某等级累计消费满一定金额可晋级为新等级，刷卡时提示
    /// </summary>
    public partial class FrmPloyUpdateGradeList : FrmPloyListBase
    {
        private MemberGradeInfo[] grades;

        public FrmPloyUpdateGradeList()
        {
            InitializeComponent();
            grades = new MemberGrade().GetList();
            BaseProcess.FillComboBox(this.cboGrade, "GradeName", "GID", grades, null, null);
            BaseProcess.FillComboBox(this.cboNewGrade, "GradeName", "GID", grades, null, null);
        }

        protected override string[] Columns
        {
            get { return new string[] { "GradeName:原等级:120", "NewGradeName:晋级为:120", "NeedConsume:累计消费满:100", "IsEnabled:状态:60" }; }
        }

        protected override DataSet GetData()
        {
            DataSet ds = BaseProcess.GetDataSet(new PloyUpdateGrade().GetList());
            DataTable dt = ds.Tables[0];
            dt.Columns.Add("GradeName");
            dt.Columns.Add("NewGradeName");
            foreach (DataRow r in dt.Rows)
            {
                r["GradeName"] = Find(r["GradeID"].ToString()).GradeName;
                r["NewGradeName"] = Find(r["NewGradeID"].ToString()).GradeName;
            }
            return ds;
        }

        private MemberGradeInfo Find(string gid)
        {
            foreach (MemberGradeInfo g in grades)
            {
                if (g.GID == gid)
                {
                    return g;
                }
            }
            return new MemberGradeInfo();
        }

        protected override void ShowItem(DataRow r)
        {
            this.cboGrade.SelectedItem = Find(r["GradeID"].ToString());
            this.cboNewGrade.SelectedItem = Find(r["NewGradeID"].ToString());
            this.txtNeed.Text = r["NeedConsume"].ToString();
        }

        protected override bool Save(string gid, int enabled)
        {
            MemberGradeInfo g = this.cboGrade.SelectedItem as MemberGradeInfo;
            MemberGradeInfo ng = this.cboNewGrade.SelectedItem as MemberGradeInfo;
            if (g == null || ng == null || g == ng)
            {
                BaseProcess.Msg("请选择原等级和不同的晋级等级！");
                return false;
            }
            PloyUpdateGradeInfo info = new PloyUpdateGradeInfo();
            info.GID = gid == "" ? Utils.GID : gid;
            info.GradeID = g.GID;
            info.NewGradeID = ng.GID;
            info.NeedConsume = Utils.GetDecimal(this.txtNeed.Text);
            info.IsEnabled = enabled;
            return Saved(gid == "" ? new PloyUpdateGrade().Add(info) : new PloyUpdateGrade().Update(info));
        }

        protected override bool Delete(string gid)
        {
            return new PloyUpdateGrade().Delete(gid);
        }

        protected override bool Enable(string gid)
        {
            return new PloyUpdateGrade().Enable(gid);
        }
    }
}
