using System;
using System.Windows.Forms;
using DataProcess;
using FuncUtility;
using Entity;

namespace BrameVex.ParaConfig
{
    /// <summary>
    /// 操作员添加/修改
    /// </summary>
    public partial class FrmOperatorOP : ControlLibs.BaseForm
    {
        // 修改时就是传入的操作员，角色、所属店和特权保持不变
        private OperatorInfo oi = new OperatorInfo();

        public FrmOperatorOP()
        {
            InitializeComponent();
        }

        public FrmOperatorOP(OperatorInfo oi)
        {
            InitializeComponent();
            this.Text = "操作员修改";
            this.GBL_GID = oi.GID;
            this.oi = oi;
            // 账户名是特权文件的键，修改时不能改
            this.txtAccountName.Text = oi.AccountName;
            this.txtAccountName.ReadOnly = true;
            this.chkIsLocked.Checked = oi.IsLockedName == "锁定";
            this.txtRemark.Text = oi.Remark;
        }

        private void FrmOperatorOP_Load(object sender, EventArgs e)
        {
            PowerGroupInfo[] groups = new PowerGroup().GetList();
            if (groups.Length <= 0)
            {
                BaseProcess.Msg("请先添加权限组");
                this.DialogResult = DialogResult.Cancel;
                return;
            }
            StaffInfo none = new StaffInfo();
            none.GID = "";
            none.StaffName = "不绑定";
            StaffInfo[] staffs = new Staff().GetList("", BaseProcess.SoftAccountID);
            StaffInfo staff = none;
            for (int i = 0; i < staffs.Length; i++)
            {
                if (staffs[i].StaffName == oi.StaffName)
                {
                    staff = staffs[i];
                }
            }
            PowerGroupInfo group = null;
            for (int i = 0; i < groups.Length; i++)
            {
                if (groups[i].GID == oi.GroupID)
                {
                    group = groups[i];
                }
            }
            BaseProcess.FillComboBox(this.cboStaff, "StaffName", "GID", staffs, none, staff);
            BaseProcess.FillComboBox(this.cboGroup, "GroupName", "GID", groups, null, group);
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            string name = this.txtAccountName.Text.Trim();
            if (name == "")
            {
                BaseProcess.Msg("请填写登录账户");
                return;
            }
            Operator bll = new Operator();
            OperatorInfo[] items = bll.GetList();
            for (int i = 0; i < items.Length; i++)
            {
                if (items[i].AccountName == name && items[i].GID != this.GBL_GID)
                {
                    BaseProcess.Msg("登录账户已经存在！");
                    return;
                }
            }
            StaffInfo staff = (StaffInfo)this.cboStaff.SelectedItem;
            PowerGroupInfo group = (PowerGroupInfo)this.cboGroup.SelectedItem;
            oi.AccountName = name;
            oi.StaffName = staff.GID == "" ? "" : staff.StaffName;
            oi.GroupID = group.GID;
            oi.GroupName = group.GroupName;
            oi.IsLockedName = this.chkIsLocked.Checked ? "锁定" : "正常";
            oi.Remark = this.txtRemark.Text.Trim();
            bool ok;
            if (this.GBL_GID == "")
            {
                // 新操作员属于当前登录的店，特权文件按此店号取键
                oi.GID = Utils.GID;
                oi.IsRootName = "否";
                oi.AccountID = BaseProcess.SoftAccountID;
                ok = bll.Add(oi);
            }
            else
            {
                ok = bll.Update(oi);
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
