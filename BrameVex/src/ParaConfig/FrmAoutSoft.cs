using System;
using System.Windows.Forms;
using DataProcess;

namespace BrameVex.ParaConfig
{
    /// <summary>
    /// 关于本软件：程序名称（主窗口标题）与版本
    /// </summary>
    public partial class FrmAoutSoft : ControlLibs.BaseForm
    {
        public FrmAoutSoft()
        {
            InitializeComponent();
        }

        private void FrmAoutSoft_Load(object sender, EventArgs e)
        {
            this.lblName.Text = this.Owner != null ? this.Owner.Text : Application.ProductName;
            this.lblVersion.Text = "版本：" + Config.GetVersion();
        }
    }
}
