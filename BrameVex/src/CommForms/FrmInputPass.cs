using System;
using System.Windows.Forms;
using ControlLibs;

namespace BrameVex.CommForms
{
    /// <summary>
    /// 会员密码验证：输入与会员密码一致才返回OK
    /// </summary>
    public partial class FrmInputPass : BaseForm
    {
        private string MemberPass = "";

        public FrmInputPass(string storedMemberPass)
        {
            InitializeComponent();

            this.MemberPass = storedMemberPass;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            if (this.txtPass.Text == MemberPass)
            {
                this.DialogResult = DialogResult.OK;
                return;
            }

            this.lblInfo.Text = "会员密码不正确，请重新输入";
            this.txtPass.Text = "";
            this.txtPass.Focus();
        }
    }
}
