using System;
using System.Data;
using DataProcess;
using Entity;
using FuncUtility;

namespace BrameVex.PloyConfig
{
    /// <summary>
    /// 生日优惠策略：生日月或生日前后几天，所选项目按每元积分计分、所选产品按折扣出售（启用一条）
    /// </summary>
    public partial class FrmPloyBirthList : FrmPloyListBase
    {
        public FrmPloyBirthList()
        {
            InitializeComponent();
            FillItems(this.clbProject, true);
            FillItems(this.clbProduct, false);
        }

        protected override string[] Columns
        {
            get { return new string[] { "PloyName:策略名称:160", "ScoreScale:每元积分:80", "ProductDiscount:产品折扣:80", "IsEnabled:状态:60" }; }
        }

        protected override DataSet GetData()
        {
            return BaseProcess.GetDataSet(new PloyBirth().GetList());
        }

        protected override void ShowItem(DataRow r)
        {
            this.txtName.Text = r["PloyName"].ToString();
            this.chkMonth.Checked = r["IsBirthMonth"].ToString() == "1";
            this.nudInterval.Value = Math.Min(Utils.GetInt(r["Interval"].ToString()), 15);
            this.txtScale.Text = r["ScoreScale"].ToString();
            this.txtDiscount.Text = r["ProductDiscount"].ToString();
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
            if (Utils.GetDecimal(this.txtDiscount.Text) <= 0)
            {
                BaseProcess.Msg("请填写产品折扣，不打折填1！");
                return false;
            }
            PloyBirthInfo info = new PloyBirthInfo();
            info.GID = gid == "" ? Utils.GID : gid;
            info.PloyName = this.txtName.Text.Trim();
            info.IsBirthMonth = this.chkMonth.Checked ? 1 : 0;
            info.Interval = (int)this.nudInterval.Value;
            info.ScoreScale = Utils.GetDecimal(this.txtScale.Text);
            info.ProductDiscount = Utils.GetDecimal(this.txtDiscount.Text);
            info.ProjectProperty = GetItems(this.clbProject);
            info.ProductProperty = GetItems(this.clbProduct);
            info.IsEnabled = enabled;
            return Saved(gid == "" ? new PloyBirth().Add(info) : new PloyBirth().Update(info));
        }

        protected override bool Delete(string gid)
        {
            return new PloyBirth().Delete(gid);
        }

        protected override bool Enable(string gid)
        {
            return new PloyBirth().Enable(gid);
        }
    }
}
