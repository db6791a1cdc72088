using System;

namespace BrameVex
{
    /// <summary>
    /// 未处理的异常：显示错误内容，关闭后由调用者退出程序
    /// </summary>
    public partial class FrmSystemError : ControlLibs.BaseForm
    {
        public FrmSystemError(Exception ex, long softAccountID)
        {
            InitializeComponent();
            lblInfo.Text = "程序发生错误，即将退出。服务号：" + softAccountID.ToString();
            txtError.Text = ex == null ? "" : ex.ToString();
        }
    }
}
