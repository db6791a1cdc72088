using System;
using System.Windows.Forms;
using ControlLibs;
using DataProcess;

namespace BrameVex.CommForms
{
    /// <summary>
    /// 系统锁定：遮住程序，输入当前操作员的密码才解锁
    /// </summary>
    public partial class FrmSysLock : BaseForm
    {
        private bool IsUnlocked = false;

        public FrmSysLock()
        {
            InitializeComponent();
            this.lblInfo.Text = "系统已锁定，请输入操作员【" + GBL_OperatorName + "】的密码解锁";
        }

        private void btnUnlock_Click(object sender, EventArgs e)
        {
            if (this.txtPass.Text != new Operator().GetItem(GBL_OperatorID).Password)
            {
                BaseProcess.Msg("密码不正确");
                this.txtPass.Text = "";
                this.txtPass.Focus();
                return;
            }
            IsUnlocked = true;
            this.DialogResult = DialogResult.OK;
        }

        // 未解锁不能关闭
        private void FrmSysLock_FormClosing(object sender, FormClosingEventArgs e)
        {
            e.Cancel = !IsUnlocked && e.CloseReason == CloseReason.UserClosing;
        }
    }
}
