using System.Data;
using DataProcess;
using Entity;
using FuncUtility;

namespace BrameVex.PloyConfig
{
    /// <summary>
    /// 会员存款策略：存款满一定金额赠送金额和积分，存款时取够得上的最高一档
    /// </summary>
    public partial class FrmPloyStoreList : FrmPloyListBase
    {
        public FrmPloyStoreList()
        {
            InitializeComponent();
        }

        protected override string[] Columns
        {
            get { return new string[] { "NeedStore:存款满:100", "PresentAmount:赠送金额:100", "PresentScore:赠送积分:100", "IsEnabled:状态:60" }; }
        }

        protected override DataSet GetData()
        {
            return BaseProcess.GetDataSet(new PloyStore().GetList());
        }

        protected override void ShowItem(DataRow r)
        {
            this.txtNeed.Text = r["NeedStore"].ToString();
            this.txtAmount.Text = r["PresentAmount"].ToString();
            this.txtScore.Text = r["PresentScore"].ToString();
        }

        protected override bool Save(string gid, int enabled)
        {
            PloyStoreInfo info = new PloyStoreInfo();
            info.GID = gid == "" ? Utils.GID : gid;
            info.NeedStore = Utils.GetDecimal(this.txtNeed.Text);
            info.PresentAmount = Utils.GetDecimal(this.txtAmount.Text);
            info.PresentScore = Utils.GetInt(this.txtScore.Text);
            info.IsEnabled = enabled;
            if (info.NeedStore <= 0 || info.PresentAmount < 0 || info.PresentScore < 0 || info.PresentAmount + info.PresentScore == 0)
            {
                BaseProcess.Msg("请填写存款金额和赠送金额或积分！");
                return false;
            }
            return Saved(gid == "" ? new PloyStore().Add(info) : new PloyStore().Update(info));
        }

        protected override bool Delete(string gid)
        {
            return new PloyStore().Delete(gid);
        }

        protected override bool Enable(string gid)
        {
            return new PloyStore().Enable(gid);
        }
    }
}
