using System;
using System.Windows.Forms;
using DataProcess;

namespace BrameVex.ParaConfig
{
    /// <summary>
    /// 我的密码修改：当前操作员输入原密码后改为新密码
    /// </summary>
    public partial class FrmMyPassword : ControlLibs.BaseForm
    {
        public FrmMyPassword()
        {
            InitializeComponent();
            this.Text = "我的密码修改【" + GBL_OperatorName + "】";
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            Operator bll = new Operator();
            if (this.txtOld.Text != bll.GetItem(GBL_OperatorID).Password)
            {
                BaseProcess.Msg("原密码不正确");
                return;
            }
            if (this.txtNew.Text != this.txtConfirm.Text)
            {
                BaseProcess.Msg("两次输入的新密码不一致");
                return;
            }
            if (!bll.SetPassword(GBL_OperatorID, this.txtNew.Text))
            {
                BaseProcess.Msg("保存失败，发生了系统错误！");
                return;
            }
            BaseProcess.Msg("密码修改成功");
            this.DialogResult = DialogResult.OK;
        }
    }
}
