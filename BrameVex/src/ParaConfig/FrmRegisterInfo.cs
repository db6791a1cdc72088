using System;
using System.Windows.Forms;
using DataProcess;
using PublicEntity;

namespace BrameVex.ParaConfig
{
    /// <summary>
    /// 本店信息：本店账户（SoftAccountID），可改店名
    /// </summary>
    public partial class FrmRegisterInfo : ControlLibs.BaseForm
    {
        private SoftAccountInfo sai;

        public FrmRegisterInfo()
        {
            InitializeComponent();
            sai = new SoftAccount().GetItem(BaseProcess.SoftAccountID);
            this.txtID.Text = sai.ID.ToString();
            this.txtShopName.Text = sai.ShopName;
            this.txtLevel.Text = sai.GroupLevelName;
            this.chkFlagShip.Checked = sai.IsFlagShip == 1;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            string name = this.txtShopName.Text.Trim();
            if (name == "")
            {
                BaseProcess.Msg("店名不能为空");
                return;
            }
            sai.ShopName = name;
            if (sai.ID == 0 || !new SoftAccount().Update(sai))
            {
                BaseProcess.Msg("保存失败，没有找到本店账户！");
                return;
            }
            if (GBL_SoftAccount != null && GBL_SoftAccount.ID == sai.ID) GBL_SoftAccount.ShopName = name;
            this.DialogResult = DialogResult.OK;
        }
    }
}
