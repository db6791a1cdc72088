using System;
using System.Windows.Forms;
using DataProcess;
using FuncUtility;
using Entity;

namespace BrameVex.ParaConfig
{
    /// <summary>
    /// 流水牌批量添加：勾选的员工各得一个该类型的流水牌，牌号即员工牌号
    /// </summary>
    public partial class FrmRunningBatchOP : ControlLibs.BaseForm
    {
        public FrmRunningBatchOP()
        {
            InitializeComponent();
        }

        private void FrmRunningBatchOP_Load(object sender, EventArgs e)
        {
            RunningTypeInfo[] types = new RunningType().GetList();
            if (types.Length <= 0)
            {
                BaseProcess.Msg("请先添加流水牌类型");
                this.DialogResult = DialogResult.Cancel;
                return;
            }
            BaseProcess.FillComboBox(this.cboType, "TypeName", "GID", types, null, null);
            this.clbStaff.DisplayMember = "StaffName";
            this.clbStaff.Items.AddRange(new Staff().GetList("", BaseProcess.SoftAccountID));
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (this.clbStaff.CheckedItems.Count <= 0)
            {
                BaseProcess.Msg("请勾选员工");
                return;
            }
            RunningTypeInfo type = (RunningTypeInfo)this.cboType.SelectedItem;
            Running bll = new Running();
            RunningInfo[] items = bll.GetList();
            BaseProcess.StartTrans();
            try
            {
                foreach (StaffInfo staff in this.clbStaff.CheckedItems)
                {
                    // 已有此类型流水牌的员工跳过
                    bool exists = false;
                    for (int i = 0; i < items.Length; i++)
                    {
                        if (items[i].TypeName == type.TypeName && items[i].StaffID == staff.GID)
                        {
                            exists = true;
                        }
                    }
                    if (exists)
                    {
                        continue;
                    }
                    RunningInfo ri = new RunningInfo();
                    ri.GID = Utils.GID;
                    ri.RunningCode = staff.StaffCode;
                    ri.TypeName = type.TypeName;
                    ri.StaffID = staff.GID;
                    ri.StaffName = staff.StaffName;
                    ri.StatusName = "空闲";
                    if (!bll.Add(ri))
                    {
                        throw new Exception("添加流水牌失败");
                    }
                }
                BaseProcess.CommitTrans();
            }
            catch
            {
                BaseProcess.RollBackTrans();
                BaseProcess.Msg("发生系统错误，保存数据失败！");
                return;
            }
            this.DialogResult = DialogResult.OK;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }
    }
}
