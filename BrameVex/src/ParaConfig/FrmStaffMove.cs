using System;
using System.Windows.Forms;
using DataProcess;
using Entity;
using PublicEntity;

namespace BrameVex.ParaConfig
{
    /// <summary>
    /// 员工调店
    /// </summary>
    public partial class FrmStaffMove : ControlLibs.BaseForm
    {
        private StaffInfo si;

        public FrmStaffMove(StaffInfo si)
        {
            InitializeComponent();
            this.si = si;
            this.lblStaff.Text = "员工：" + si.StaffName + "（" + si.StaffCode + "）  现属：" + si.ShopName;
        }

        private void FrmStaffMove_Load(object sender, EventArgs e)
        {
            // 分店列表由联网线程取得，单机时只有本店
            SoftAccountInfo[] shops = GBL_Subbranch;
            if (shops == null)
            {
                shops = new SoftAccountInfo[] { GBL_SoftAccount };
            }
            BaseProcess.FillComboBox(this.cboShop, "ShopName", "ID", shops, null, null);
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            SoftAccountInfo shop = (SoftAccountInfo)this.cboShop.SelectedItem;
            if (shop.ShopName == si.ShopName)
            {
                BaseProcess.Msg("员工已经属于该店！");
                return;
            }
            si.ShopName = shop.ShopName;
            if (new Staff().Update(si))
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
