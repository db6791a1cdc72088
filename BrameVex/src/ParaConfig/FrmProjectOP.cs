using System;
using System.Windows.Forms;
using DataProcess;
using FuncUtility;
using Entity;

namespace BrameVex.ParaConfig
{
    /// <summary>
    /// 项目添加/修改
    /// </summary>
    public partial class FrmProjectOP : ControlLibs.BaseForm
    {
        // 修改时就是传入的项目，界面外的字段保持不变
        private ProjectInfo pi = new ProjectInfo();

        public FrmProjectOP()
        {
            InitializeComponent();
            // 服务成本只有admin可见（同项目列表）
            this.lblCostPrice.Visible = this.txtCostPrice.Visible = GBL_OperatorName == "admin";
        }

        public FrmProjectOP(ProjectInfo pi)
        {
            InitializeComponent();
            this.lblCostPrice.Visible = this.txtCostPrice.Visible = GBL_OperatorName == "admin";
            this.Text = "项目修改";
            this.GBL_GID = pi.GID;
            this.pi = pi;
            this.txtProjectCode.Text = pi.ProjectCode;
            this.txtPinYin.Text = pi.PinYin;
            this.txtProjectName.Text = pi.ProjectName;
            this.txtSalePrice.Text = pi.SalePrice.ToString();
            this.txtCostPrice.Text = pi.CostPrice.ToString();
            this.txtScoreScale.Text = pi.ScoreScale.ToString();
        }

        private void FrmProjectOP_Load(object sender, EventArgs e)
        {
            ProjectTypeInfo[] types = new ProjectType().GetList();
            if (types.Length <= 0)
            {
                BaseProcess.Msg("请先添加项目类型");
                this.DialogResult = DialogResult.Cancel;
                return;
            }
            ProjectTypeInfo selected = null;
            for (int i = 0; i < types.Length; i++)
            {
                if (types[i].GID == pi.TypeID)
                {
                    selected = types[i];
                }
            }
            BaseProcess.FillComboBox(this.cboType, "TypeName", "GID", types, null, selected);
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            string code = this.txtProjectCode.Text.Trim();
            if (code == "" || this.txtProjectName.Text.Trim() == "")
            {
                BaseProcess.Msg("请填写项目编号和项目名称");
                return;
            }
            Project bll = new Project();
            ProjectInfo[] same = bll.GetList("", code);
            for (int i = 0; i < same.Length; i++)
            {
                if (same[i].ProjectCode == code && same[i].GID != this.GBL_GID)
                {
                    BaseProcess.Msg("项目编号已经存在！");
                    return;
                }
            }
            ProjectTypeInfo type = (ProjectTypeInfo)this.cboType.SelectedItem;
            pi.ProjectCode = code;
            pi.PinYin = this.txtPinYin.Text.Trim();
            pi.ProjectName = this.txtProjectName.Text.Trim();
            pi.TypeID = type.GID;
            pi.TypeName = type.TypeName;
            pi.SalePrice = Utils.GetDecimal(this.txtSalePrice.Text);
            pi.CostPrice = Utils.GetDecimal(this.txtCostPrice.Text);
            pi.ScoreScale = Utils.RoundDecimal(Utils.GetDecimal(this.txtScoreScale.Text), 4);
            bool ok;
            if (this.GBL_GID == "")
            {
                pi.GID = Utils.GID;
                ok = bll.Add(pi);
            }
            else
            {
                ok = bll.Update(pi);
            }
            if (ok)
            {
                this.DialogResult = DialogResult.OK;
            }
            else
            {
                BaseProcess.Msg("发生系统错误，保存数据失败！");
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }
    }
}
