using System;
using System.Windows.Forms;
using DataProcess;
using FuncUtility;
using Entity;

namespace BrameVex.ParaConfig
{
    /// <summary>
    /// 流水牌添加
    /// </summary>
    public partial class FrmRunningOP : ControlLibs.BaseForm
    {
        public FrmRunningOP()
        {
            InitializeComponent();
        }

        private void FrmRunningOP_Load(object sender, EventArgs e)
        {
            RunningTypeInfo[] types = new RunningType().GetList();
            StaffInfo[] staffs = new Staff().GetList("", BaseProcess.SoftAccountID);
            if (types.Length <= 0 || staffs.Length <= 0)
            {
                BaseProcess.Msg("请先添加流水牌类型和员工");
                this.DialogResult = DialogResult.Cancel;
                return;
            }
            BaseProcess.FillComboBox(this.cboType, "TypeName", "GID", types, null, null);
            BaseProcess.FillComboBox(this.cboStaff, "StaffName", "GID", staffs, null, null);
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (this.txtRunningCode.Text.Trim() == "")
            {
                BaseProcess.Msg("请填写流水牌号");
                return;
            }
            RunningTypeInfo type = (RunningTypeInfo)this.cboType.SelectedItem;
            StaffInfo staff = (StaffInfo)this.cboStaff.SelectedItem;
            Running bll = new Running();
            // 一个员工在同一类型中只排一个流水牌
            RunningInfo[] items = bll.GetList();
            for (int i = 0; i < items.Length; i++)
            {
                if (items[i].TypeName == type.TypeName && items[i].StaffID == staff.GID)
                {
                    BaseProcess.Msg("该员工已有此类型的流水牌！");
                    return;
                }
            }
            RunningInfo ri = new RunningInfo();
            ri.GID = Utils.GID;
            ri.RunningCode = this.txtRunningCode.Text.Trim();
            ri.TypeName = type.TypeName;
            ri.StaffID = staff.GID;
            ri.StaffName = staff.StaffName;
            ri.StatusName = "空闲";
            if (bll.Add(ri))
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
