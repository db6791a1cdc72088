using System;
using System.Windows.Forms;
using DataProcess;
using FuncUtility;
using Entity;

namespace BrameVex.ParaConfig
{
    /// <summary>
    /// 手牌添加/修改
    /// </summary>
    public partial class FrmBrandOP : ControlLibs.BaseForm
    {
        // 修改时就是传入的手牌，保存时只改界面上的字段（占用的单号等保持不变）
        private BrandInfo bi = new BrandInfo();

        public FrmBrandOP()
        {
            InitializeComponent();
        }

        public FrmBrandOP(BrandInfo bi)
        {
            InitializeComponent();
            this.Text = "手牌修改";
            this.GBL_GID = bi.GID;
            this.bi = bi;
            this.txtBrandName.Text = bi.BrandName;
            this.txtBrandCode.Text = bi.BrandCode;
            this.chkIsSys.Checked = bi.IsSys == 1;
        }

        private void FrmBrandOP_Load(object sender, EventArgs e)
        {
            BrandTypeInfo[] types = new BrandType().GetList();
            if (types.Length <= 0)
            {
                BaseProcess.Msg("请先添加手牌类型");
                this.DialogResult = DialogResult.Cancel;
                return;
            }
            // 手牌按类型名称归类
            BrandTypeInfo selected = null;
            for (int i = 0; i < types.Length; i++)
            {
                if (types[i].TypeName == bi.TypeName)
                {
                    selected = types[i];
                }
            }
            BaseProcess.FillComboBox(this.cboType, "TypeName", "GID", types, null, selected);
            // 性别即桌面手牌图标的序号
            this.cboGender.SelectedIndex = bi.Gender < this.cboGender.Items.Count ? bi.Gender : 0;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (this.txtBrandName.Text.Trim() == "")
            {
                BaseProcess.Msg("请填写手牌名称");
                return;
            }
            BrandTypeInfo type = (BrandTypeInfo)this.cboType.SelectedItem;
            bi.BrandName = this.txtBrandName.Text.Trim();
            bi.BrandCode = this.txtBrandCode.Text.Trim();
            bi.TypeName = type.TypeName;
            bi.Gender = this.cboGender.SelectedIndex;
            bi.GenderName = this.cboGender.Text;
            bi.IsSys = this.chkIsSys.Checked ? 1 : 0;
            bi.IsSysName = this.chkIsSys.Checked ? "会员通道" : "普通";
            Brand bll = new Brand();
            bool ok;
            if (this.GBL_GID == "")
            {
                bi.GID = Utils.GID;
                bi.BillID = "";
                ok = bll.Add(bi);
            }
            else
            {
                ok = bll.Update(bi);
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
