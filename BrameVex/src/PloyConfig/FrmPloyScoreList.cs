using System.Data;
using DataProcess;
using Entity;
using FuncUtility;

namespace BrameVex.PloyConfig
{
    /// <summary>
    /// 会员积分策略：时段内所选项目、产品按每元积分计分（启用一条）
    /// </summary>
    public partial class FrmPloyScoreList : FrmPloyListBase
    {
        public FrmPloyScoreList()
        {
            InitializeComponent();
            FillItems(this.clbProject, true);
            FillItems(this.clbProduct, false);
        }

        protected override string[] Columns
        {
            get { return new string[] { "PloyName:策略名称:160", "EffectHours:有效时段:120", "ScoreScale:每元积分:80", "IsEnabled:状态:60" }; }
        }

        protected override DataSet GetData()
        {
            return BaseProcess.GetDataSet(new PloyScore().GetList());
        }

        protected override void ShowItem(DataRow r)
        {
            this.txtName.Text = r["PloyName"].ToString();
            ShowHours(r["EffectHours"].ToString(), this.nudFrom, this.nudTo);
            this.txtScale.Text = r["ScoreScale"].ToString();
            CheckItems(this.clbProject, r["ProjectProperty"].ToString());
            CheckItems(this.clbProduct, r["ProductProperty"].ToString());
        }

        protected override bool Save(string gid, int enabled)
        {
            if (this.txtName.Text.Trim() == "")
            {
                BaseProcess.Msg("请填写策略名称！");
                return false;
            }
            PloyScoreInfo info = new PloyScoreInfo();
            info.GID = gid == "" ? Utils.GID : gid;
            info.PloyName = this.txtName.Text.Trim();
            info.EffectHours = Hours(this.nudFrom.Value, this.nudTo.Value);
            info.ScoreScale = Utils.GetDecimal(this.txtScale.Text);
            info.ProjectProperty = GetItems(this.clbProject);
            info.ProductProperty = GetItems(this.clbProduct);
            info.IsEnabled = enabled;
            return Saved(gid == "" ? new PloyScore().Add(info) : new PloyScore().Update(info));
        }

        protected override bool Delete(string gid)
        {
            return new PloyScore().Delete(gid);
        }

        protected override bool Enable(string gid)
        {
            return new PloyScore().Enable(gid);
        }
    }
}
